using Common;
namespace Common.CaApi.dssApi
{
    using Telvolor.Util.Json;
}

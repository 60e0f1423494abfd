using Common;
namespace Common.CaApi.dssApi
{
}

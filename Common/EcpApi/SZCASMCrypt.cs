using Common;
using Common.EcpApi.SZCASMCrypt;
namespace Common.EcpApi
{
    using Common.EcpApi.SZCASMCrypt;
}

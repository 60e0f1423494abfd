namespace Common.EcpApi.SMCrypt
{
}

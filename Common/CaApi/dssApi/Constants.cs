namespace Common.CaApi.dssApi
{
}

/*
 * Two text encodings for output: Base64 is 0, Hex is 1.
 */
namespace Common.EcpApi.SMCrypt
{
    public enum OutType
    {
        Base64,
        Hex
    }
}

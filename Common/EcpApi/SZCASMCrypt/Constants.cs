/*
 * Numeric codes for signature algorithms, digest methods and symmetric cipher modes.
 */
namespace Common.EcpApi.SZCASMCrypt
{
    public enum AlgorithmEnum
    {
        Sha1WithRSA = 1,
        Sha256WithRSA = 2,
        SM3WithSM2 = 4
    }

    public enum EncryptMethodEnum
    {
        SHA1,
        SHA256,
        SM3,
        Method_MD5,
        /// <summary>
        /// SGD_SM3 aliases SM3 (value 2), so ToString on 2 may print either name.
        /// </summary>
        SGD_SM3 = SM3
    }

    public enum KeyTypeEnum
    {
        AES_CBC,
        AES_ECB,        
        DES_CBC = 10,
        DES_ECB = 11,        
        DES3_CBC = 20,
        DES3_ECB = 21,
        SM4_CBC = 30,
        SM4_ECB = 31
    }
}

/*
 * Enumerates the signing, signature-format, hashing and symmetric-encryption algorithm choices,
 * and the P7 detach or attach modes.
 */
namespace fenbedex.API
{
    public enum SignAlgo
    {
        SM2,
        RSA
    }

    public enum SignFormat
    {
        P1,
        P7
    }

    public enum HashAlgo
    {
        SM3,
        SHA1,
        SHA256
    }

    public enum SymEncAlgo
    {
        SM4,
        AES
    }

    public enum P7Mode
    {
        Detach,
        Attach
    }
}

// LORVAVEX framework: encryption of the licence service's header credentials.
namespace LORVAVEX.PROCNASA.BusinessLayer
{
    /// <summary>
    /// The launcher passes hidden credential literals through <c>Encrypt(AES256_Decrypt(x))</c>
    /// before sending them to the licence service. The key they were made with is not part of
    /// this repository, so nothing is decoded here: both steps hand the value on unchanged, and
    /// the licence service (a stand-in that always refuses) receives it as it was written.
    /// </summary>
    public static class CLS_Encryption
    {
        public static string AES256_Decrypt(string value)
        {
            return value;
        }

        public static string Encrypt(string value)
        {
            return value;
        }
    }
}

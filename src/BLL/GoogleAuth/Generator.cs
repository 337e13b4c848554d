/*
 * Issues and checks time-based one-time codes from one Base32 secret in the SecretKey app setting,
 * shared by both methods.
 */
using OtpNet;

namespace BLL.GoogleAuth
{
    public static class Generator
    {
        private static readonly Totp _Totp = new Totp(Base32Encoding.ToBytes(System.Configuration.ConfigurationManager.AppSettings.Get("SecretKey")));

        public static string GetToken()
        {
            return _Totp.ComputeTotp();
        }

        public static bool TokenValid(string Token)
        {
            // Also accepts a code from one time step before or after.
            return _Totp.VerifyTotp(Token, out _, VerificationWindow.RfcSpecifiedNetworkDelay);
        }
    }
}

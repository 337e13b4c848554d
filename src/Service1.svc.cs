/*
 * Guards token issuing and checking behind a credential match: each call decrypts the supplied
 * user and password with the configured salt and compares them with configured values before
 * reaching the token generator.
 */
namespace WcfService
{
    public class Service1 : IService1
    {
        /// <summary>
        /// All three settings are read from appSettings when each service instance is created.
        /// </summary>
        private readonly string _PasswordSalt = System.Configuration.ConfigurationManager.AppSettings.Get("PasswordSalt");
        private readonly string _User = System.Configuration.ConfigurationManager.AppSettings.Get("User");
        private readonly string _Pass = System.Configuration.ConfigurationManager.AppSettings.Get("Pass");
        public string GetKey(string User,string Pass)
        {
           
            // The single & evaluates both decryptions even when the user already differs; a
            // mismatch returns the text "Invalid Login" instead of a fault.
            if (BLL.Crypto.Decrypt(User, _PasswordSalt) ==  _User & BLL.Crypto.Decrypt(Pass, _PasswordSalt) ==  _Pass)
                return BLL.GoogleAuth.Generator.GetToken();
            else
                return "Invalid Login";
        }

        public bool ValidToken(string User,string Pass,string Token)
        {
           
            // A credential mismatch returns false, the same result a caller sees for a token that
            // fails validation.
            if (BLL.Crypto.Decrypt(User, _PasswordSalt) == _User & BLL.Crypto.Decrypt(Pass, _PasswordSalt) == _Pass)
                return BLL.GoogleAuth.Generator.TokenValid(BLL.Crypto.Decrypt(Token, _PasswordSalt));
            else
                return false;
        }
    }
}

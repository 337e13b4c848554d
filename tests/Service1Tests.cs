/*
 * Tests Service1's GetKey and ValidToken with user, password and tokens encrypted as Base64 AES,
 * keyed by SHA-256 and MD5 of the PasswordSalt setting, the inverse of Crypto.Decrypt.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using WcfService;
using Xunit;
using static System.Configuration.ConfigurationManager;

public class Service1Tests
{
    private readonly string _User = Encrypt(AppSettings["User"]), _Pass = Encrypt(AppSettings["Pass"]);

    private static string Encrypt(string Text)
    {
        byte[] salt = Encoding.UTF8.GetBytes(AppSettings["PasswordSalt"]), plain = Encoding.UTF8.GetBytes(Text);
        return Convert.ToBase64String(Aes.Create().CreateEncryptor(SHA256.Create().ComputeHash(salt), MD5.Create().ComputeHash(salt)).TransformFinalBlock(plain, 0, plain.Length));
    }

    [Fact]
    public void GetKeyRefusesWrongPassword()
    {
        // A wrong password yields the text "Invalid Login" instead of a key.
        Assert.Equal("Invalid Login", new Service1().GetKey(_User, Encrypt("wrong")));
    }

    [Fact]
    public void ValidTokenChecksTheTokenGetKeyGave()
    {
        // GetKey's plain result is encrypted again before it is passed back as the token.
        Assert.True(new Service1().ValidToken(_User, _Pass, Encrypt(new Service1().GetKey(_User, _Pass))));
        Assert.False(new Service1().ValidToken(_User, _Pass, Encrypt("000000")));
    }
}

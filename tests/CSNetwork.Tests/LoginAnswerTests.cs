/*
 * Checks that response.Setup puts the account name into identity and sets response_data to the
 * HMAC-MD5 of the challenge, keyed with the MD5 of the name followed by the password.
 */
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using CSNetwork.Protocols;
using Xunit;

namespace CSNetwork.Tests
{
    public class LoginAnswerTests
    {
        [Fact]
        public void SetupAnswersTheChallengeWithTheAccountsKey()
        {
            byte[] name = Encoding.ASCII.GetBytes("alice");
            byte[] password = Encoding.ASCII.GetBytes("s3cret!!");
            // The challenge is 16 distinct bytes, 0, 17, 34 up to 255.
            byte[] challenge = Enumerable.Range(0, 16).Select(i => (byte)(i * 17)).ToArray();

            var answer = new response();
            answer.Setup(new Octets(name), new Octets(password), new Octets(challenge));

            byte[] key = MD5.HashData(name.Concat(password).ToArray());
            Assert.Equal(name, answer.identity.ToArray());
            Assert.Equal(HMACMD5.HashData(key, challenge), answer.response_data.ToArray());
        }
    }
}

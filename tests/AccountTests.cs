/*
 * Exercises the Account endpoints of the running back end: logon, switching the current
 * sub-account, and changing the password and the PIN. Each test posts JSON through Api.Post and
 * checks the parsed reply, where a JSON null marks a refused call. The password and PIN tests
 * change what is stored for LAN02 and end by setting the old value back. Other tests that log on
 * as LAN02 or send its PIN 654321 rely on that reset.
 */
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class AccountTests
    {
        /// <summary>
        /// Sends the service credentials next to the name and password, and a caller can pass other
        /// credentials to test a refused token.
        /// </summary>
        static JToken Logon(string user, string password, object service = null)
        {
            return Api.Post("Account/Logon", new { UserName = user, Password = password, p_usrServiceInfo = service ?? Api.Service() });
        }

        [Fact]
        public void Logon_gives_the_users_info_and_sub_accounts_and_refuses_wrong_credentials()
        {
            JToken user = Logon("minh01", "abc123");
            // Logon was called with the lower-case name minh01, yet the reply is expected to carry
            // MINH01.
            Assert.Equal("MINH01", (string)user["UsrId"]);
            Assert.Equal("068C000001", (string)user["usrInfo"]["custodycd"]);
            Assert.Equal(2, ((JArray)user["listSubAcctNo"]).Count);

            // A wrong password and a wrong service token both give a JSON null rather than an HTTP
            // error status.
            Assert.Equal(JTokenType.Null, Logon("minh01", "abc124").Type);
            Assert.Equal(JTokenType.Null, Logon("minh01", "abc123", Api.Service(token: "wrong")).Type);
        }

        [Fact]
        public void ChangeAccount_makes_the_asked_sub_account_the_current_one()
        {
            Assert.Equal(JTokenType.Null, Api.Post("Account/ChangeAccount?userName=MINH01&afacctno=0001000012", Api.Service(token: "wrong")).Type);
            JToken user = Api.Post("Account/ChangeAccount?userName=MINH01&afacctno=0001000012", Api.Service());
            Assert.Equal("0001000012", (string)user["usrSubAcctNo"]["afacctno"]);
            // Switches back to 0001000011 so the test ends on that sub-account.
            user = Api.Post("Account/ChangeAccount?userName=MINH01&afacctno=0001000011", Api.Service());
            Assert.Equal("0001000011", (string)user["usrSubAcctNo"]["afacctno"]);
        }

        static string ChangePassword(string oldPassword, string newPassword)
        {
            return (string)Api.Post("Account/ChangePassword", new { UserName = "LAN02", OldPassword = oldPassword, NewPassword = newPassword, p_usrServiceInfo = Api.Service() });
        }

        [Fact]
        public void ChangePassword_makes_the_new_password_the_one_logon_accepts()
        {
            // A five-character password is refused with the length message, and a successful
            // change replies with the string 0.
            Assert.Equal("Mật khẩu phải có ít nhất 6 ký tự!", ChangePassword("abc123", "short"));
            Assert.Equal("0", ChangePassword("abc123", "xyz789"));
            Assert.Equal(JTokenType.Null, Logon("lan02", "abc123").Type);
            Assert.Equal("LAN02", (string)Logon("lan02", "xyz789")["UsrId"]);
            // Restores abc123 so later logons as LAN02 keep working.
            Assert.Equal("0", ChangePassword("xyz789", "abc123"));
        }

        static string ChangePin(string oldPin, string newPin)
        {
            return (string)Api.Post("Account/ChangePin", new { UserName = "LAN02", OldPin = oldPin, NewPin = newPin, p_usrServiceInfo = Api.Service() });
        }

        [Fact]
        public void ChangePin_makes_the_new_pin_the_one_checked_next()
        {
            // Success here is an empty string, not the 0 of ChangePassword. The second call sends
            // 654321, which after the first change is no longer the current PIN.
            Assert.Equal("", ChangePin("654321", "111222"));
            Assert.Equal("Số PIN không hợp lệ", ChangePin("654321", "333444"));
            // Sets 654321 back, the PIN other tests send for LAN02.
            Assert.Equal("", ChangePin("111222", "654321"));
        }
    }
}

/*
 * Drives the CashOnline endpoints: transfers to a registered bank account behind an SMS challenge,
 * transfers between a customer's sub-accounts, and bank and city lists with bank account
 * registration. Withdrawable reads the BALDEFOVD figure, so tests compare balances before and
 * after a move instead of fixed amounts. Challenge starts an SMS challenge and takes the sent code
 * from the log file named by the BACKOFFICE_LOG variable, which the test process must be able to
 * read. External posts a transfer whose defaults succeed, so each refusal case changes one
 * argument.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class CashTests
    {
        /// <summary>
        /// Bank is expected to be the single beneficiary registered for Account.
        /// </summary>
        const string Account = "0001000011", Bank = "0011000123456";

        static decimal Withdrawable(string account = Account)
        {
            // The id and custody code are fixed, and only the sub-account varies.
            return (decimal)Api.Post("CashOnline/amtfortranfer?id=1&custodycd=068C000001&afacctno=" + account, Api.Service())["BALDEFOVD"];
        }

        /// <summary>Starts an SMS challenge; the code is the one the stand-in's log shows, where the SMS would carry it.</summary>
        static JObject Challenge()
        {
            var challenge = (JObject)Api.Post("CashOnline/initValidationOTP?custodycd=068C000001&mobilesms=0900000001&afaccount=" + Account, Api.Service());
            // Takes the last log line for this transaction id, so a code logged for another
            // transaction is never picked up.
            string line = File.ReadAllLines(Environment.GetEnvironmentVariable("BACKOFFICE_LOG")).Last(l => l.Contains("transaction " + challenge["transactionid"] + ":"));
            // Everything after "OTP " is the code, and it is written into the challenge, which
            // goes back otherwise unchanged.
            challenge["validationcode"] = line.Substring(line.IndexOf("OTP ") + 4);
            return challenge;
        }

        static string External(string amount, JObject challenge = null, string bank = Bank, string account = Account, object service = null)
        {
            // A call without a challenge starts a new one, so each transfer uses a fresh code.
            return (string)Api.Post("CashOnline/TransferExternal", new
            {
                ClntCode = account, ClntBkAcctNo = bank, Amt = amount, iorofee = "0", Remarks = "test",
                p_usrServiceInfo = service ?? Api.Service(), p_ValidationChallenge = challenge ?? Challenge(),
            });
        }

        [Fact]
        public void TransferExternal_with_the_SMS_code_moves_the_amount_and_the_fee_out()
        {
            Assert.Equal("Nhập mã xác thực đã gửi tới số 0900000001", (string)Challenge()["question"]);
            decimal before = Withdrawable();
            Assert.Equal("", External("1000000"));
            // A 1,000,000 transfer with iorofee 0 costs the balance the amount plus a 10,000 fee,
            // a drop of 1,010,000.
            Assert.Equal(before - 1000000m - 10000m, Withdrawable());

            // Single asserts exactly one beneficiary, the Bank account used above.
            JToken beneficiary = ((JArray)Api.Post("CashOnline/GetDesttrfList?p_account=" + Account, Api.Service())).Single();
            Assert.Equal(Bank, (string)beneficiary["Value"]);
            Assert.Equal(JTokenType.Null, Api.Post("CashOnline/GetDesttrfList?p_account=" + Account, Api.Service(token: "wrong")).Type);
            string check = "CashOnline/checkcashtransfer?p_account=" + Account + "&p_benefacct=" + Bank + "&FEECD=&p_type=&p_amount=";
            Assert.Equal("", (string)Api.Post(check + "1000", Api.Service()));
            Assert.Equal("Bạn chưa đăng nhập tài khoản!", (string)Api.Post(check + "1000", Api.Service(token: "wrong")));
            // An empty p_amount gives the data-output error message rather than an amount refusal.
            Assert.Equal("Xảy ra lỗi kết xuất dữ liệu", (string)Api.Post(check, Api.Service()));
            Assert.Equal(JTokenType.Null, Api.Post("CashOnline/amtfortranfer?id=1&custodycd=068C000001&afacctno=" + Account, Api.Service(token: "wrong")).Type);
        }

        [Fact]
        public void TransferExternal_refuses_what_the_code_or_the_back_office_refuse()
        {
            // Each refusal changes one argument from the defaults: the token, a zero amount,
            // LAN02's sub-account 0001000021, an unknown bank, and an amount far above the
            // balance.
            Assert.Equal("Bạn chưa đăng nhập tài khoản!", External("1000000", service: Api.Service(token: "wrong")));
            Assert.Equal("Số tiền không hợp lệ", External("0"));
            Assert.Equal("Bạn chưa đăng ký chức năng này!", External("1000000", account: "0001000021"));
            Assert.Equal("Không tìm thấy tên ngân hàng", External("1000000", bank: "123"));
            Assert.Equal("Số dư không đủ để chuyển khoản", External("999999999999"));

            JObject challenge = Challenge();
            // Prefixing an x keeps the transaction id but makes the code wrong.
            challenge["validationcode"] = "x" + challenge["validationcode"];
            Assert.Equal("Mã xác thực không hợp lệ!", External("1000000", challenge));
            // The whole balance passes the pre-check but not with the fee on top.
            Assert.Equal("Số dư tiền không đủ", External(Withdrawable().ToString()));
            // With no p_ValidationChallenge at all, the transfer fails with the general
            // unsuccessful message.
            Assert.Equal("Chuyển khoản không thành công!", (string)Api.Post("CashOnline/TransferExternal", new { ClntCode = Account, ClntBkAcctNo = Bank, Amt = "1000", iorofee = "0", p_usrServiceInfo = Api.Service() }));
        }

        static string Internal(string from, string amount, object service)
        {
            return (string)Api.Post("CashOnline/TransferInternal", new { ClntCode = from, DestClntCode = "0001000012", Amt = amount, p_usrServiceInfo = service });
        }

        [Fact]
        public void TransferInternal_moves_cash_between_sub_accounts_and_refuses_what_the_code_refuses()
        {
            // Internal transfers check the PIN in the service credentials instead of an SMS code.
            Assert.Equal("Số PIN không hợp lệ", Internal(Account, "1000000", Api.Service("000000")));
            Assert.Equal("Số tiền không hợp lệ", Internal(Account, "-5", Api.Service()));
            // LAN02's PIN 654321 is correct here, so the refusal comes from the function not being
            // registered for 0001000021.
            Assert.Equal("Bạn chưa đăng ký chức năng này!", Internal("0001000021", "1000000", Api.Service("654321", "LAN02")));
            // Sending from 0001000012 is refused as outside trading hours, while 0001000011 is
            // accepted in the same run.
            Assert.Equal("Ngoài giờ giao dịch! Không thể thực hiện chức năng này!", Internal("0001000012", "1000000", Api.Service()));

            // Both balances are read first, so only the 2,500,000 change is checked.
            decimal from = Withdrawable(), to = Withdrawable("0001000012");
            Assert.Equal("", Internal(Account, "2500000", Api.Service()));
            Assert.Equal(from - 2500000m, Withdrawable());
            Assert.Equal(to + 2500000m, Withdrawable("0001000012"));
        }

        [Fact]
        public void Bank_accounts_are_listed_registered_and_deleted()
        {
            Assert.Equal("Hà Nội", (string)((JArray)Api.Get("CashOnline/getCityList")).First()["Text"]);
            // City 01 lists its banks in this order, VCB-HN then BIDV-HN, and city 79 has exactly
            // one.
            Assert.Equal(new[] { "VCB-HN", "BIDV-HN" }, ((JArray)Api.Get("CashOnline/getCitybankList/01")).Select(b => (string)b["Value"]));
            Assert.Equal("VCB-HCM", (string)Api.Get("CashOnline/getCitybankListItem/79").Single()["Value"]);

            object bank = new { CUSTID = "068C000001", BANKACC = "777666555", BANKCODE = "BIDV-HN", CITYBANK = "01", p_usrServiceInfo = Api.Service() };
            Assert.Equal("", (string)Api.Post("CashOnline/Transfer2BankRegister", bank));
            // The second registration of the same account is refused. The test therefore needs the
            // account absent at the start, and it deletes the account at the end.
            Assert.Equal("Đăng ký không thành công: Tài khoản ngân hàng đã được đăng ký", (string)Api.Post("CashOnline/Transfer2BankRegister", bank));
            // An empty BANKACC gets its own message.
            Assert.Equal("Vui lòng nhập số tài khoản", (string)Api.Post("CashOnline/Transfer2BankRegister", new { CUSTID = "068C000001", BANKACC = "", CITYBANK = "01", p_usrServiceInfo = Api.Service() }));
            Assert.Equal("Bạn chưa đăng nhập tài khoản!", (string)Api.Post("CashOnline/Transfer2BankRegister", new { CUSTID = "068C000001", BANKACC = "555", BANKCODE = "BIDV-HN", CITYBANK = "01", p_usrServiceInfo = Api.Service(token: "wrong") }));

            // The new entry is found by account number, and its AUTOID is the id the delete call
            // needs.
            JToken added = Api.Post("CashOnline/getBankList?custodycd=068C000001", Api.Service()).Single(b => (string)b["BANKACC"] == "777666555");
            Assert.Equal("BIDV - CN Hà Nội", (string)added["BANKNAME"]);
            Assert.Equal(JTokenType.Null, Api.Post("CashOnline/getBankList?custodycd=068C000001", Api.Service(token: "wrong")).Type);
            string delete = "CashOnline/Del_BankAccount?custodycd=068C000001&id=" + added["AUTOID"];
            Assert.Equal("Bạn chưa đăng nhập tài khoản!", (string)Api.Post(delete, Api.Service(token: "wrong")));
            // Deleting under another custody code is refused as not existing, so an id only
            // matches within the customer's own list.
            Assert.Equal("Tài khoản ngân hàng không tồn tại", (string)Api.Post("CashOnline/Del_BankAccount?custodycd=068C000002&id=" + added["AUTOID"], Api.Service()));
            Assert.Equal("", (string)Api.Post(delete, Api.Service()));
            // After a successful delete, the account no longer appears in the list.
            Assert.DoesNotContain(Api.Post("CashOnline/getBankList?custodycd=068C000001", Api.Service()), b => (string)b["BANKACC"] == "777666555");
        }
    }
}

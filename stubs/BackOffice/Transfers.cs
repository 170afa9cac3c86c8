// Stand-in back office: cash transfers (internal, and out to a registered bank account after an
// SMS one-time code), the bank accounts a customer registers, and the code lists behind them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;

namespace BackOffice
{
    /// <summary>
    /// A customer is found from a sub-account through the SUBACCOUNTS and USERS tables. Function
    /// answers a fixed set of function names and returns false for any other, and refusals are
    /// thrown as BOException with a code and a message. Challenge keeps each one-time code in
    /// memory under the key tokenID|transactionID, and only when the token contains the customer's
    /// mobile in braces. Validate accepts that code once and then removes it, so a repeated or
    /// wrong code gives INVALID.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/OnlineTrading")]
    public class ValidationChallenge
    {
        [DataMember]
        public string challengeQuestion { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/OnlineTrading")]
    public class ValidationResult
    {
        [DataMember]
        public string resultCode { get; set; }

        [DataMember]
        public string resultValue { get; set; }
    }

    public static class Transfers
    {
        static readonly Random random = new Random();
        static readonly Dictionary<string, string> codes = new Dictionary<string, string>();
        static int lastId = 900;

        static DataRow Customer(string afacctno)
        {
            DataRow account = State.Row("SUBACCOUNTS", "AFACCTNO", afacctno);
            return account == null ? null : State.Row("USERS", "CUSTODYCD", State.Text(account, "CUSTODYCD"));
        }

        /// <summary>The bank accounts registered by the sub-account's customer, as transfer beneficiaries.</summary>
        public static string Destinations(string afacctno)
        {
            DataRow user = Customer(afacctno);
            var rows = new List<DataRow>();
            foreach (DataRow bank in user == null ? new List<DataRow>() : State.Rows("BANKACCOUNTS", new Dictionary<string, string> { { "CUSTODYCD", State.Text(user, "CUSTODYCD") } }))
            {
                DataRow fee = State.Row("FEES", "FEECD", State.Text(bank, "FEECD"));
                rows.Add(State.Values(new Dictionary<string, object>
                {
                    { "REG_ACCTNO", State.Text(bank, "BANKACC") }, { "REG_BENEFICARY_INFO", State.Text(bank, "BANKNAME") },
                    { "REG_BENEFICARY_NAME", State.Text(bank, "FULLNAME") }, { "ACNIDCODE", State.Text(user, "IDCODE") },
                    { "FEECD", State.Text(fee, "FEECD") }, { "FEERATE", State.Text(fee, "FEERATE") }, { "MINVAL", State.Text(fee, "MINVAL") },
                    { "MAXVAL", State.Text(fee, "MAXVAL") }, { "FEEAMT", State.Text(fee, "MINVAL") }, { "TYPE", State.Text(bank, "TYPE") },
                }));
            }
            return "<root><ReturnData>" + State.DataSetXml(rows) + "</ReturnData></root>";
        }

        static decimal Number(string text)
        {
            return decimal.Parse(text, NumberStyles.Any, CultureInfo.InvariantCulture);
        }

        static void Beneficiary(string afacctno, string bankacc)
        {
            DataRow user = Customer(afacctno);
            if (user == null) throw new BOException("-200010", "Tài khoản không tồn tại");
            if (!State.Rows("BANKACCOUNTS", new Dictionary<string, string> { { "CUSTODYCD", State.Text(user, "CUSTODYCD") }, { "BANKACC", bankacc } }).Any())
                throw new BOException("-400300", "Tài khoản thụ hưởng chưa được đăng ký");
        }

        /// <summary>The functions of this part; false for one it doesn't know.</summary>
        public static bool Function(string func, Dictionary<string, string> input)
        {
            switch (func)
            {
                case "CHECKCASHTRANSFER":
                    Beneficiary(input["p_account"], input["p_toaccount"]);
                    if (Number(input["p_amount"]) > State.Number(State.Row("CIACCOUNTS", "AFACCTNO", input["p_account"]), "BALDEFOVD"))
                        throw new BOException("-400101", "Số dư không đủ để chuyển khoản");
                    return true;
                case "EXECEXTERNALTRANSFER":
                    Beneficiary(input["p_account"], input["p_benefacct"]);
                    // With p_iorofee set, the fee is already in p_amount.
                    decimal fee = Number(input["p_iorofee"]) > 0 ? 0 : Number(input["p_feeamt"]);
                    State.Cash(input["p_account"], -(Number(input["p_amount"]) + fee));
                    return true;
                case "TRANSFER2BANKREGISTER":
                    DataRow user = State.Row("USERS", "CUSTODYCD", input["p_CUSTID"]);
                    DataRow bank = State.Rows("BANKS", new Dictionary<string, string> { { "PROVINCE", input["p_CITY"] }, { "CDVAL", input["p_BANKID"] } }).FirstOrDefault();
                    if (user == null) throw new BOException("-200001", "Khách hàng không tồn tại");
                    if (bank == null || input["p_BANKID"] == "") throw new BOException("-400310", "Ngân hàng không hợp lệ");
                    if (State.Rows("BANKACCOUNTS", new Dictionary<string, string> { { "CUSTODYCD", input["p_CUSTID"] }, { "BANKACC", input["p_BANKACCTNO"] } }).Any())
                        throw new BOException("-400311", "Tài khoản ngân hàng đã được đăng ký");
                    DataRow city = State.Rows("ALLCODE", new Dictionary<string, string> { { "CDNAME", "ONLPROVINCE" }, { "CDVAL", input["p_CITY"] } }).First();
                    State.Add("BANKACCOUNTS", new Dictionary<string, object>
                    {
                        { "AUTOID", ++lastId }, { "CUSTODYCD", input["p_CUSTID"] }, { "BANKACC", input["p_BANKACCTNO"] }, { "FULLNAME", State.Text(user, "FULLNAME") },
                        { "BANKNAME", State.Text(bank, "CDCONTENT") }, { "CITYNAME", State.Text(city, "CDCONTENT") }, { "FEECD", "TRF1" }, { "TYPE", "EXT" },
                    });
                    return true;
                case "DEL_BANKACCOUNT":
                    DataRow account = State.Row("BANKACCOUNTS", "AUTOID", input["p_autoid"]);
                    if (account == null) throw new BOException("-400312", "Tài khoản ngân hàng không tồn tại");
                    account.Table.Rows.Remove(account);
                    return true;
            }
            return false;
        }

        /// <summary>CashTransferInternal: "0", or the back office's code (-670043 outside the account's transfer hours).</summary>
        public static string Internal(string from, string to, decimal amount)
        {
            DataRow source = State.Row("CIACCOUNTS", "AFACCTNO", from);
            if (source == null || State.Row("CIACCOUNTS", "AFACCTNO", to) == null) return "-200010";
            string[] hours = State.Text(source, "TRFHOURS").Split('-');
            string now = DateTime.Now.ToString("HH:mm");
            if (string.CompareOrdinal(now, hours[0]) < 0 || string.CompareOrdinal(now, hours[1]) >= 0) return "-670043";
            try
            {
                State.Cash(from, -amount);
            }
            catch (BOException ex)
            {
                return ex.Code;
            }
            State.Cash(to, amount);
            return "0";
        }

        /// <summary>initValidation2: issues a code for the transaction and writes it where the SMS would carry it;
        /// null when the sub-account isn't the customer's or the customer has no such mobile.</summary>
        public static ValidationChallenge[] Challenge(string tokenID, string transactionID, string custodyCode, string subAccount)
        {
            DataRow user = Customer(subAccount);
            if (user == null || State.Text(user, "CUSTODYCD") != custodyCode || !tokenID.Contains("{" + State.Text(user, "MOBILE") + "}"))
                return null;
            string code = random.Next(100000, 1000000).ToString();
            codes[tokenID + "|" + transactionID] = code;
            Console.WriteLine("SMS to " + State.Text(user, "MOBILE") + " transaction " + transactionID + ": OTP " + code);
            return new[] { new ValidationChallenge { challengeQuestion = "Nhập mã xác thực đã gửi tới số " + State.Text(user, "MOBILE") } };
        }

        /// <summary>doValidateToken: OK once for the code issued to that token and transaction.</summary>
        public static ValidationResult Validate(string tokenID, string transactionID, string code)
        {
            string key = tokenID + "|" + transactionID, issued;
            bool ok = codes.TryGetValue(key, out issued) && issued == code;
            if (ok) codes.Remove(key);
            return new ValidationResult { resultCode = ok ? "OK" : "INVALID", resultValue = ok ? "" : "Mã xác thực không hợp lệ" };
        }
    }
}

// Stand-in for the back office's OnlineTradingWcf: its trading functions (ExecBOFunction), reports
// (ExecBOReport, getDataFromBO) and the typed operations the project calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security;
using System.ServiceModel;

namespace BackOffice
{
    [ServiceContract(Namespace = "http://tempuri.org/")]
    [ServiceKnownType(typeof(string[]))]
    [ServiceKnownType(typeof(object[]))]
    public interface IOnlineTradingWcf
    {
        [OperationContract]
        string ChangePassword(string pv_strPassType, string pv_strUserName, string pv_strOldPassword, string pv_strNewPassword);

        [OperationContract]
        Dictionary<string, DateTime> GetTxDate();

        [OperationContract]
        string GetCashInAdvanceInfo(string pv_AFAcctno);

        [OperationContract]
        string GetDestinationTransferAccountList(string pv_strAfAcctno);

        [OperationContract]
        string CashTransferInternal(string pv_strAccount, string pv_strToAccount, double pv_Amount, string pv_strDesc);

        [OperationContract]
        ValidationChallenge[] initValidation2(string tokenID, string channelName, string transactionID, string custodyCode, string subAccount);

        [OperationContract]
        ValidationResult doValidateToken(string tokenID, string channelName, string transacionID, string validationCode);

        [OperationContract]
        Dictionary<string, string> ExecBOFunction(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues, string[] pv_keyTypes, string[] pv_direction);

        [OperationContract]
        string ExecBOReport(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues, string[] pv_keyTypes);

        [OperationContract]
        string getDataFromBO(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues);
    }

    public class OnlineTradingService : IOnlineTradingWcf
    {
        /// <summary>Reports that list one table, filtered by their inputs.</summary>
        static readonly Dictionary<string, string> Reports = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "GETSUBACCOUNTINFO", "CIACCOUNTS" }, { "GETCI_SUMMARYACCOUNT", "CIACCOUNTS" }, { "GET_INFO_REGISTER_POLICY", "CUSTPOLICY" },
            { "GET_REGISTER_POLICY_LIST", "POLICYPACKS" }, { "GET_BROKER_BY_CUSTID", "BROKERS" }, { "GETVARVALUESYSVAR", "SYSVAR" },
            { "GETRIGHTOFFLIST", "RIGHTS" }, { "GET_BANKACCOUNT_LIST", "BANKACCOUNTS" }, { "GET_BANKLIST", "BANKS" }, { "GETALLCODE_vi-VN", "ALLCODE" },
        };

        public string ChangePassword(string pv_strPassType, string pv_strUserName, string pv_strOldPassword, string pv_strNewPassword)
        {
            lock (State.Lock)
            {
                DataRow user = State.Row("USERS", "USRID", pv_strUserName);
                if (user == null || State.Text(user, "PASSWORD") != pv_strOldPassword)
                    return "<root>Mật khẩu cũ không đúng</root>";
                State.Set(user, "PASSWORD", pv_strNewPassword);
                return "<root>0</root>";
            }
        }

        public Dictionary<string, DateTime> GetTxDate()
        {
            return new Dictionary<string, DateTime> { { "CURRDATE", DateTime.Today } };
        }

        public string GetCashInAdvanceInfo(string pv_AFAcctno)
        {
            lock (State.Lock)
                return "<root><ReturnData>" + State.DataSetXml(State.Rows("CASHADVANCE", new Dictionary<string, string> { { "AFACCTNO", pv_AFAcctno } })) + "</ReturnData></root>";
        }

        public string GetDestinationTransferAccountList(string pv_strAfAcctno)
        {
            lock (State.Lock)
                return Transfers.Destinations(pv_strAfAcctno);
        }

        public string CashTransferInternal(string pv_strAccount, string pv_strToAccount, double pv_Amount, string pv_strDesc)
        {
            lock (State.Lock)
                return Transfers.Internal(pv_strAccount, pv_strToAccount, (decimal)pv_Amount);
        }

        public ValidationChallenge[] initValidation2(string tokenID, string channelName, string transactionID, string custodyCode, string subAccount)
        {
            lock (State.Lock)
                return Transfers.Challenge(tokenID, transactionID, custodyCode, subAccount);
        }

        public ValidationResult doValidateToken(string tokenID, string channelName, string transacionID, string validationCode)
        {
            lock (State.Lock)
                return Transfers.Validate(tokenID, transacionID, validationCode);
        }

        static Dictionary<string, string> Inputs(string func, string[] names, object[] values)
        {
            var input = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < names.Length; i++)
                input[names[i]] = Convert.ToString(values[i], System.Globalization.CultureInfo.InvariantCulture) ?? "";
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + func + " " + string.Join(",", input.Select(i => i.Key + "=" + i.Value)));
            return input;
        }

        public string ExecBOReport(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues, string[] pv_keyTypes)
        {
            return getDataFromBO(pv_funcname, pv_modulename, pv_keyfields, pv_keyvalues);
        }

        public string getDataFromBO(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues)
        {
            var input = Inputs(pv_funcname, pv_keyfields, pv_keyvalues);
            lock (State.Lock)
                return State.DataSetXml(Reports.ContainsKey(pv_funcname) ? State.Rows(Reports[pv_funcname], input) : Report(pv_funcname, input));
        }

        /// <summary>The reports with their own logic.</summary>
        static IEnumerable<DataRow> Report(string func, Dictionary<string, string> input)
        {
            IEnumerable<DataRow> rows = Accounts.Report(func.ToUpperInvariant(), input) ?? Orders.Report(func.ToUpperInvariant(), input);
            if (rows != null) return rows;
            switch (func.ToUpperInvariant())
            {
                case "BD_GET_PP_SE":
                    // Purchasing power of the sub-account and the quantity it buys at the price (the basic price when none).
                    DataRow ci = State.Row("CIACCOUNTS", "AFACCTNO", input["afcctno"]);
                    DataRow sec = State.Row("SECINFO", "SYMBOL", input["p_symbol"]);
                    if (ci == null || sec == null) return new DataRow[0];
                    decimal price = decimal.Parse(input["p_quoteprice"], System.Globalization.CultureInfo.InvariantCulture);
                    if (price <= 0) price = State.Number(sec, "BASICPRICE");
                    decimal pp = State.Number(ci, "PP");
                    return new[] { State.Values(new Dictionary<string, object> { { "PPSE", pp }, { "MAXQTTY", Math.Floor(pp / price) } }) };
            }
            throw new ArgumentException("unknown report " + func);
        }

        public Dictionary<string, string> ExecBOFunction(string pv_funcname, string pv_modulename, string[] pv_keyfields, object[] pv_keyvalues, string[] pv_keyTypes, string[] pv_direction)
        {
            var input = Inputs(pv_funcname, pv_keyfields, pv_keyvalues);
            string code = "0", message = "";
            try
            {
                lock (State.Lock)
                    Function(pv_funcname, input);
            }
            catch (BOException ex)
            {
                code = ex.Code;
                message = ex.Message;
            }
            // Every out parameter comes back; the error code under each name the callers read.
            var output = new Dictionary<string, string>();
            for (int i = 0; i < pv_keyfields.Length; i++)
                if (i < pv_direction.Length && pv_direction[i] == "2") output[pv_keyfields[i]] = "";
            output["p_err_code"] = code;
            output["p_err_message"] = message;
            if (output.ContainsKey("pv_strerrorcode")) output["pv_strerrorcode"] = code;
            return output;
        }

        /// <summary>The functions: each checks its inputs against the state and changes it, or throws a BOException.</summary>
        static void Function(string func, Dictionary<string, string> input)
        {
            switch (func.ToUpperInvariant())
            {
                case "PLACEORDER":
                    Orders.Place(input);
                    break;
                default:
                    if (!Accounts.Function(func.ToUpperInvariant(), input) && !Transfers.Function(func.ToUpperInvariant(), input) && !Orders.Function(func.ToUpperInvariant(), input))
                        throw new BOException("-1", "unknown function " + func);
                    break;
            }
        }
    }

    /// <summary>A back-office error: its code and message go back as p_err_code and p_err_message.</summary>
    public class BOException : Exception
    {
        public string Code;

        public BOException(string code, string message) : base(message)
        {
            Code = code;
        }
    }
}

// Stand-in for the ORADB and MSSQLDB SQL web services: runs the stored procedure an XCommand names
// against the stand-in's state and answers in the XResult format.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Security;
using System.ServiceModel;
using System.Text;
using System.Xml;

namespace BackOffice
{
    /// <summary>
    /// Execute parses the request's procedure name and parameters, and every PARAM with a DIRECTION
    /// element is treated as an out parameter that starts empty. A procedure named in Reads returns
    /// the rows of its table whose columns equal the non-empty inputs. Any other procedure goes to
    /// Run, which fills out parameters or builds a computed record set, and throws for a name it
    /// does not know. All state access happens under State.Lock, and any exception comes back as a
    /// ROOT holding only a MESSAGE, not as a service fault.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface ISqlService
    {
        [OperationContract(Action = "http://tempuri.org/ExecuteReader")]
        string ExecuteReader(string SqlXml);

        [OperationContract(Action = "http://tempuri.org/ExecuteNonQuery")]
        string ExecuteNonQuery(string SqlXml);
    }

    public class SqlService : ISqlService
    {
        /// <summary>Procedures that read one table, filtered by their input parameters.</summary>
        static readonly Dictionary<string, string> Reads = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "sp_ordertrade_search", "ORDERS" }, { "sp_ordertrade_get", "ORDERS" }, { "sp_secinfo_search", "SECINFO" },
            { "sp_matchedtrade_get", "MATCHED" }, { "sp_sharestrade_get", "HOLDINGS" }, { "sp_branchCode_select", "BRANCHES" },
        };

        public string ExecuteReader(string SqlXml)
        {
            return Execute(SqlXml);
        }

        public string ExecuteNonQuery(string SqlXml)
        {
            return Execute(SqlXml);
        }

        static string Execute(string sqlXml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(sqlXml);
            string proc = doc.SelectSingleNode("/DOCUMENT/PROC/NAME").InnerText;
            var input = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var output = new Dictionary<string, string>();
            foreach (XmlNode p in doc.SelectNodes("/DOCUMENT/PROC/PARAMS/PARAM"))
            {
                if (p["DIRECTION"] != null) output[p["NAME"].InnerText] = "";
                else input[p["NAME"].InnerText] = p["VALUE"].InnerText;
            }
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + proc + " " + string.Join(",", input.Select(i => i.Key + "=" + i.Value)));
            string records;
            try
            {
                lock (State.Lock)
                    records = Reads.ContainsKey(proc) ? State.Records(State.Rows(Reads[proc], input)) : Run(proc, input, output);
            }
            catch (Exception ex)
            {
                return "<ROOT><MESSAGE>" + SecurityElement.Escape(ex.Message) + "</MESSAGE></ROOT>";
            }
            var sb = new StringBuilder("<ROOT><RESULTS>");
            if (records != null) sb.Append("<RESULT>" + records + "</RESULT>");
            sb.Append("</RESULTS><PARAMS>");
            foreach (var o in output)
                sb.Append("<PARAM><NAME>" + o.Key + "</NAME><VALUE>" + SecurityElement.Escape(o.Value) + "</VALUE></PARAM>");
            return sb.Append("</PARAMS></ROOT>").ToString();
        }

        static string Flag(bool ok)
        {
            return ok ? "1" : "0";
        }

        /// <summary>The procedures with their own logic; out parameters go in output, a record set is returned.</summary>
        static string Run(string proc, Dictionary<string, string> input, Dictionary<string, string> output)
        {
            DataRow user;
            switch (proc.ToLowerInvariant())
            {
                case "sp_password_gen":
                    return State.Records(new[] { State.Values(new Dictionary<string, object> { { "NEWPASSWORD", PasswordGen(input["p_password"]) } }) });
                case "sp_get_pwd":
                    user = State.Row("USERS", "USRID", input["p_usrid"]);
                    output["p_pwd"] = user == null ? "" : State.Text(user, "PASSWORD");
                    output["p_flag"] = Flag(user != null);
                    return null;
                case "sp_validate_pin":
                    user = State.Row("USERS", "USRID", input["p_usrid"]);
                    output["p_flag"] = Flag(user != null && State.Text(user, "PINCODE") == input["p_pin"]);
                    return null;
                case "sp_update_pin":
                    user = State.Row("USERS", "USRID", input["p_usrid"]);
                    bool valid = user != null && State.Text(user, "PINCODE") == input["p_pinold"] && input["p_pinnew"].Length > 0;
                    if (valid) State.Set(user, "PINCODE", input["p_pinnew"]);
                    output["p_flag"] = Flag(valid);
                    return null;
                case "sp_tradestate_get":
                    return State.Records(State.InPeriod(State.Rows("CASHSTATEMENT", input), "TXDATE", input["p_fromdate"], input["p_todate"]));
                case "sp_dealtrade_get":
                    return State.Records(State.InPeriod(State.Rows("MATCHED", input), "TXDATE", input["p_fromdate"], input["p_todate"]));
                case "sp_getnextworkingdate":
                    output["p_newdate"] = Accounts.NextWorkingDate(input["p_date"]);
                    output["p_flag"] = "1";
                    return null;
                case "sp_clntinbox_select":
                    return State.Records(State.Rows("INBOX", new Dictionary<string, string> { { "CUSTODYCD", input["@id"] }, { "STATUS", input["@status"] }, { "LOCALENAME", input["@localename"] } })
                        .Where(r => input["@id"] != ""));
                case "sp_news_select":
                    return State.Records(State.Rows("NEWS", new Dictionary<string, string> { { "GROUPID", input["@groupid"] }, { "LOCALENAME", input["@localename"] } })
                        .Where(r => State.Date(State.Text(r, "DATECREATED")) >= State.Date(input["@datecreated"])));
                case "sp_create_account":
                    // An account request from the form; refused (ErrMsg 0) without a name or ID number, or for an unknown branch.
                    DateTime day;
                    bool stored = input["@clntName"] != "" && input["@clntNICNo"] != "" && State.Row("BRANCHES", "COBRCHCODE", input["@coBrchCode"]) != null
                        && DateTime.TryParseExact(input["@clntDOB"], "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out day)
                        && DateTime.TryParseExact(input["@clntIDIssueDate"], "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out day);
                    if (stored) State.Add("ACCOUNTREQUESTS", input.ToDictionary(i => State.Key(i.Key), i => (object)i.Value));
                    return State.Records(new[] { State.Values(new Dictionary<string, object> { { "ERRMSG", stored ? "1" : "0" } }) });
                case "sp_validate_permission":
                    // p_custodycd may also carry a sub-account, which stands for its customer.
                    DataRow account = State.Row("SUBACCOUNTS", "AFACCTNO", input["p_custodycd"]);
                    if (account != null) input["p_custodycd"] = State.Text(account, "CUSTODYCD");
                    output["p_flag"] = Flag(State.Rows("PERMISSIONS", input).Count > 0);
                    return null;
            }
            throw new ArgumentException("unknown procedure " + proc);
        }

        /// <summary>The stored form of a password: its SHA-256, hex.</summary>
        public static string PasswordGen(string password)
        {
            using (var sha = System.Security.Cryptography.SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? ""))).Replace("-", "");
        }
    }
}

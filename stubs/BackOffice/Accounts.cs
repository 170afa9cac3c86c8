// Stand-in back office: the sub-account's margin deals, rights issues, cash in advance and
// margin policy, as the reports list them and the functions change them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace BackOffice
{
    public static class Accounts
    {
        static List<DataRow> Of(string table, string afacctno)
        {
            return State.Rows(table, new Dictionary<string, string> { { "AFACCTNO", afacctno ?? "" } }).Where(r => !string.IsNullOrEmpty(afacctno)).ToList();
        }

        static decimal Fee(string feecd, string amount)
        {
            DataRow fee = State.Row("FEES", "FEECD", feecd);
            if (fee == null) throw new ArgumentException("unknown fee " + feecd);
            return Math.Round(decimal.Parse(amount, CultureInfo.InvariantCulture) * State.Number(fee, "FEERATE") / 100);
        }

        static decimal Amount(Dictionary<string, string> input, string name)
        {
            decimal d;
            if (!decimal.TryParse(input[name], NumberStyles.Number, CultureInfo.InvariantCulture, out d) || d < 0)
                throw new BOException("-100030", "Số tiền không hợp lệ");
            return d;
        }

        static DataRow Values(params object[] pairs)
        {
            var values = new Dictionary<string, object>();
            for (int i = 0; i < pairs.Length; i += 2) values[(string)pairs[i]] = pairs[i + 1];
            return State.Values(values);
        }

        /// <summary>The reports with their own logic; null for one this part doesn't know.</summary>
        public static IEnumerable<DataRow> Report(string func, Dictionary<string, string> input)
        {
            switch (func)
            {
                case "GET_MARGIN_CALL":
                    return Of("MARGINDEALS", input["pv_strAFACCTNO"]);
                case "GETFEEAMTEXTEND":
                    return new[] { Values("FEEAMT", Fee(input["FEECD"], input["UNPAID"])) };
                case "GETTRANSACTFEE":
                    return new[] { Values("FEEAMOUNT", Fee(input["pv_feecode"], input["pv_amount"])) };
                case "GETISSUERECORDHIS":
                    return State.InPeriod(Of("LOANHISTORY", input["AFACCTNO"]), "TXDATE", input["F_DATE"], input["T_DATE"]);
                case "GETSECURITIESSTATEMENT":
                    return State.InPeriod(Of("SESTATEMENT", input["AFACCTNO"]), "BUSDATE", input["F_DATE"], input["T_DATE"])
                        .Where(r => string.IsNullOrEmpty(input["SYMBOL"]) || State.Text(r, "TRAN_SYMBOL") == input["SYMBOL"]);
                case "ALLOCATE_ADVPAYMENT":
                    return Allocate(input["pv_strAFACCTNO"], Amount(input, "pv_lngTOTALAMT"));
            }
            return null;
        }

        /// <summary>Splits an amount over the sales that can be advanced, oldest first, then a FEE row with the fee of it all.</summary>
        static IEnumerable<DataRow> Allocate(string afacctno, decimal total)
        {
            var rows = new List<DataRow>();
            decimal fee = 0;
            foreach (DataRow sale in Of("CASHADVANCE", afacctno).Where(s => State.Number(s, "MAXAVLAMT") > 0).OrderBy(s => State.Date(State.Text(s, "TXDATE"))))
            {
                decimal amt = Math.Min(total, State.Number(sale, "MAXAVLAMT"));
                if (amt <= 0) break;
                decimal f = Math.Max(State.Number(sale, "MINFEEAMT"), Math.Round(amt * State.Number(sale, "FEERATE") / 100 * State.Number(sale, "DAYS") / 360));
                rows.Add(Values("TXDATE", State.Date(State.Text(sale, "TXDATE")).ToString("dd/MM/yyyy"), "CLEARDATE", State.Date(State.Text(sale, "DUEDATE")).ToString("dd/MM/yyyy"), "AMT", amt, "AAMT", amt - f));
                fee += f;
                total -= amt;
            }
            rows.Add(Values("TXDATE", "FEE", "CLEARDATE", "", "AMT", fee, "AAMT", rows.Sum(r => State.Number(r, "AAMT"))));
            return rows;
        }

        /// <summary>The functions of this part; false for one it doesn't know.</summary>
        public static bool Function(string func, Dictionary<string, string> input)
        {
            DataRow row;
            switch (func)
            {
                case "REGISTER_POLICY":
                    DataRow pack = State.Row("POLICYPACKS", "PACKID", input["P_ACTYPE"]);
                    DataRow broker = State.Row("BROKERS", "REACCTNO", input["P_BROKERID"]);
                    if (State.Row("USERS", "CUSTID", input["P_CUSTID"]) == null) throw new BOException("-200001", "Khách hàng không tồn tại");
                    if (pack == null) throw new BOException("-200400", "Gói dịch vụ không tồn tại");
                    if (broker == null) throw new BOException("-200401", "Môi giới không tồn tại");
                    row = State.Row("CUSTPOLICY", "CUSTID", input["P_CUSTID"]) ?? State.Add("CUSTPOLICY", new Dictionary<string, object> { { "CUSTID", input["P_CUSTID"] } });
                    State.Set(row, "PACKNAME", State.Text(pack, "PACKNAME"));
                    State.Set(row, "FEE", State.Text(pack, "FEERATE"));
                    State.Set(row, "REFULLNAME", State.Text(broker, "REFULLNAME"));
                    State.Set(row, "SVPACKNAME", State.Text(pack, "PACKNAME"));
                    State.Set(row, "SVFULLNAME", State.Text(broker, "REFULLNAME"));
                    return true;
                case "EXTENDMARGINDEAL":
                    row = Deal(input["p_autoid"]);
                    DateTime due = State.Date(input["p_todate"]);
                    if (due <= State.Date(State.Text(row, "OVERDUEDATE"))) throw new BOException("-260010", "Ngày gia hạn phải sau ngày đến hạn hiện tại");
                    State.Set(row, "OVERDUEDATE", due.ToString("yyyy-MM-dd"));
                    State.Set(row, "EXTIMES", State.Number(row, "EXTIMES") + 1);
                    State.Set(row, "ISEXTENED", "Y");
                    return true;
                case "DEALLOANPAYMENTBYAUTOID":
                    row = Deal(input["p_AUTOID"]);
                    decimal principal = Amount(input, "p_PPRINAMT");
                    if (principal > State.Number(row, "PRINAMT")) throw new BOException("-260020", "Số tiền trả vượt quá nợ gốc");
                    State.Cash(State.Text(row, "AFACCTNO"), -Amount(input, "p_PTOTALAMT"));
                    State.Set(row, "PRINAMT", State.Number(row, "PRINAMT") - principal);
                    State.Set(row, "PAID", State.Number(row, "PAID") + principal);
                    return true;
                case "CREATERIGHTOFF":
                    row = Of("RIGHTS", input["p_account"]).FirstOrDefault(r => State.Text(r, "AUTOID") == input["p_autoid"] && State.Text(r, "CAMASTID") == input["p_camastid"]);
                    if (row == null) throw new BOException("-300010", "Quyền mua không tồn tại");
                    decimal qtty = Amount(input, "p_qtty");
                    if (qtty > State.Number(row, "PQTTY")) throw new BOException("-300011", "Số lượng đăng ký vượt quá số lượng được mua");
                    State.Cash(input["p_account"], -Amount(input, "P_AMOUNT"));
                    State.Set(row, "PQTTY", State.Number(row, "PQTTY") - qtty);
                    State.Set(row, "PENDINGQTTY", State.Number(row, "PENDINGQTTY") + qtty);
                    return true;
                case "CASHINADVANCE4MOBILE":
                    decimal amount = Amount(input, "p_amount"), gross = amount + Amount(input, "p_fee");
                    List<DataRow> sales = Of("CASHADVANCE", input["P_AFACCTNO"]).OrderBy(s => State.Date(State.Text(s, "TXDATE"))).ToList();
                    if (gross > sales.Sum(s => State.Number(s, "MAXAVLAMT"))) throw new BOException("-400050", "Số tiền ứng vượt quá số tiền có thể ứng");
                    foreach (DataRow sale in sales)
                    {
                        decimal part = Math.Min(gross, State.Number(sale, "MAXAVLAMT"));
                        State.Set(sale, "MAXAVLAMT", State.Number(sale, "MAXAVLAMT") - part);
                        State.Set(sale, "AAMT", State.Number(sale, "AAMT") + part);
                        gross -= part;
                    }
                    State.Cash(input["P_AFACCTNO"], amount);
                    return true;
            }
            return false;
        }

        static DataRow Deal(string autoid)
        {
            DataRow deal = State.Row("MARGINDEALS", "AUTOID", autoid);
            if (deal == null) throw new BOException("-260001", "Khoản vay không tồn tại");
            return deal;
        }

        /// <summary>sp_getnextworkingdate: the first working day (Monday to Friday) on or after the date.</summary>
        public static string NextWorkingDate(string date)
        {
            DateTime d = State.Date(date);
            while (d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday) d = d.AddDays(1);
            return d.ToString("yyyy-MM-dd");
        }
    }
}

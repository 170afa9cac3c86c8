// Stand-in back office: orders placed, amended and cancelled through ExecBOFunction PLACEORDER,
// their online confirmation, and securities moved between sub-accounts.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace BackOffice
{
    public static class Orders
    {
        static int lastId = 5000;

        /// <summary>p_functionname PLACEORDER, AMENDMENTORDER or CANCELORDER; prices in thousands of VND, as the app sends them.</summary>
        public static void Place(Dictionary<string, string> input)
        {
            string afacctno = input["p_afacctno"];
            if (State.Row("SUBACCOUNTS", "AFACCTNO", afacctno) == null)
                throw new BOException("-200010", "Tài khoản không tồn tại");
            if (input["p_functionname"] == "PLACEORDER")
            {
                DataRow sec = State.Row("SECINFO", "SYMBOL", input["p_symbol"]);
                if (sec == null) throw new BOException("-100010", "Mã chứng khoán không tồn tại");
                decimal qtty = Quantity(input["p_quantity"], 0);
                decimal price = input["p_pricetype"] == "LO" ? Price(sec, input["p_quoteprice"]) : State.Number(sec, "CEILINGPRICE");
                if (input["p_exectype"] == "NS")
                {
                    decimal held = State.Rows("HOLDINGS", new Dictionary<string, string> { { "AFACCTNO", afacctno }, { "SYMBOL", input["p_symbol"] } }).Sum(h => State.Number(h, "TRADE"));
                    decimal selling = Pending(afacctno).Where(o => State.Text(o, "EXECTYPE") == "NS" && State.Text(o, "SYMBOL") == input["p_symbol"])
                        .Sum(o => State.Number(o, "ORDERQTTY") - State.Number(o, "EXECQTTY"));
                    if (qtty > held - selling) throw new BOException("-400100", "Số lượng chứng khoán không đủ để bán");
                }
                else if (qtty * price > State.Number(State.Row("CIACCOUNTS", "AFACCTNO", afacctno), "PP"))
                    throw new BOException("-400116", "Sức mua không đủ");
                string id = (++lastId).ToString();
                State.Add("ORDERS", new Dictionary<string, object>
                {
                    { "TXNUM", id }, { "ORDERID", id }, { "AFACCTNO", afacctno }, { "SYMBOL", State.Text(sec, "SYMBOL") }, { "EXECTYPE", input["p_exectype"] },
                    { "QUOTEPRICE", input["p_quoteprice"] }, { "PRICETYPE", input["p_pricetype"] }, { "ORDERQTTY", qtty }, { "CANCELQTTY", 0 },
                    { "TXTIME", DateTime.Now.ToString("HH:mm:ss") }, { "EXECQTTY", 0 }, { "EXECAMT", 0 }, { "TLNAME", input["p_username"] },
                    { "ORSTATUS", "Chờ khớp" }, { "TXSTAT", "A" }, { "TRADEPLACE", State.Text(sec, "TRADEPLACE") }, { "ISDISPOSAL", "N" },
                    { "TXDATE", DateTime.Today.ToString("yyyy-MM-dd") }, { "VIA", input["p_via"] }, { "CONFIRMED", "N" },
                });
                return;
            }
            DataRow order = Pending(afacctno).FirstOrDefault(o => State.Text(o, "ORDERID") == input["p_acctno"]);
            if (order == null) throw new BOException("-700011", "Lệnh không ở trạng thái được hủy sửa");
            if (input["p_functionname"] == "AMENDMENTORDER")
            {
                Price(State.Row("SECINFO", "SYMBOL", State.Text(order, "SYMBOL")), input["p_quoteprice"]);
                State.Set(order, "ORDERQTTY", Quantity(input["p_quantity"], State.Number(order, "EXECQTTY")));
                State.Set(order, "QUOTEPRICE", input["p_quoteprice"]);
            }
            else if (input["p_functionname"] == "CANCELORDER")
            {
                State.Set(order, "CANCELQTTY", State.Number(order, "ORDERQTTY") - State.Number(order, "EXECQTTY"));
                State.Set(order, "TXSTAT", "C");
                State.Set(order, "ORSTATUS", "Đã hủy");
            }
            else throw new BOException("-1", "unknown order function " + input["p_functionname"]);
        }

        static DataRow Customer(string key)
        {
            return State.Row("USERS", "CUSTODYCD", key) ?? State.Row("USERS", "CUSTID", key);
        }

        static List<DataRow> OrdersOf(DataRow user)
        {
            var accounts = State.Rows("SUBACCOUNTS", new Dictionary<string, string> { { "CUSTODYCD", State.Text(user, "CUSTODYCD") } }).Select(a => State.Text(a, "AFACCTNO")).ToList();
            return State.Table("ORDERS").Rows.Cast<DataRow>().Where(o => accounts.Contains(State.Text(o, "AFACCTNO"))).ToList();
        }

        /// <summary>The reports of this part; null for one it doesn't know.</summary>
        public static IEnumerable<DataRow> Report(string func, Dictionary<string, string> input)
        {
            switch (func)
            {
                case "CHECKPERMISSIONONLCONFIRMOD":
                    return State.Rows("ONLPERMISSIONS", input).Where(r => input["CFCUSTID"] != "");
                case "GETCONFIRMORDERRECORD":
                    // The customer's orders of the period, with whether each is confirmed yet.
                    DataRow user = Customer(input["CUSTODYCD"]);
                    if (user == null) return new DataRow[0];
                    return State.InPeriod(OrdersOf(user), "TXDATE", input["F_DATE"], input["T_DATE"])
                        .Where(o => input["AFACCTNO"] == "" || State.Text(o, "AFACCTNO") == input["AFACCTNO"])
                        .Select(o => State.Values(new Dictionary<string, object>
                        {
                            { "ORDERID", State.Text(o, "ORDERID") }, { "TXDATE", State.Text(o, "TXDATE") }, { "CODEID", State.Text(State.Row("SECINFO", "SYMBOL", State.Text(o, "SYMBOL")), "CODEID") },
                            { "TRADEPLACE", State.Text(o, "TRADEPLACE") }, { "EXECTYPE", State.Text(o, "EXECTYPE") }, { "PRICETYPE", State.Text(o, "PRICETYPE") },
                            { "VIA", State.Text(o, "VIA") }, { "ORDERQTTY", State.Text(o, "ORDERQTTY") }, { "QUOTEPRICE", State.Text(o, "QUOTEPRICE") }, { "REFORDERID", "" },
                            { "SYMBOL", State.Text(o, "SYMBOL") }, { "CONFIRMED", State.Text(o, "CONFIRMED") }, { "AFACCTNO", State.Text(o, "AFACCTNO") },
                            { "CUSTODYCD", State.Text(user, "CUSTODYCD") }, { "FULLNAME", State.Text(user, "FULLNAME") }, { "ROOTORDERID", State.Text(o, "ORDERID") },
                            { "ODRUSER", State.Text(o, "TLNAME") },
                        })).ToList();
            }
            return null;
        }

        /// <summary>The other functions of this part; false for one it doesn't know.</summary>
        public static bool Function(string func, Dictionary<string, string> input)
        {
            DataRow user;
            switch (func)
            {
                case "ONLINEORDERREGISTER":
                    user = Customer(input["p_custodycd"]);
                    if (user == null) throw new BOException("-200001", "Khách hàng không tồn tại");
                    var key = new Dictionary<string, string> { { "CFCUSTID", State.Text(user, "CUSTID") }, { "OTMNCODE", "ONLCONFIRMOD" }, { "DELTD", "N" } };
                    if (State.Rows("ONLPERMISSIONS", key).Any()) throw new BOException("-200410", "Khách hàng đã đăng ký xác nhận lệnh trực tuyến");
                    State.Add("ONLPERMISSIONS", key.ToDictionary(k => k.Key, k => (object)k.Value));
                    return true;
                case "CONFIRMORDER":
                    user = Customer(input["p_custid"]);
                    DataRow order = user == null ? null : OrdersOf(user).FirstOrDefault(o => State.Text(o, "ORDERID") == input["p_orderid"]);
                    if (order == null) throw new BOException("-700100", "Lệnh không tồn tại");
                    State.Set(order, "CONFIRMED", "Y");
                    return true;
                case "PR_TRANSFER_SE_ACCOUNT":
                    DataRow from = State.Row("SUBACCOUNTS", "AFACCTNO", input["p_trfafacctno"]), to = State.Row("SUBACCOUNTS", "AFACCTNO", input["p_rcvafacctno"]);
                    if (from == null || to == null || State.Text(from, "CUSTODYCD") != State.Text(to, "CUSTODYCD") || from == to)
                        throw new BOException("-200010", "Tài khoản nhận không hợp lệ");
                    var holding = new Dictionary<string, string> { { "AFACCTNO", input["p_trfafacctno"] }, { "SYMBOL", input["p_symbol"] } };
                    DataRow source = State.Rows("HOLDINGS", holding).FirstOrDefault();
                    decimal qtty = decimal.Parse(input["p_quantity"], CultureInfo.InvariantCulture);
                    if (qtty <= 0 || source == null || qtty > State.Number(source, "TRADE"))
                        throw new BOException("-900017", "Số lượng chứng khoán chuyển vượt quá số lượng hiện có");
                    holding["AFACCTNO"] = input["p_rcvafacctno"];
                    DataRow target = State.Rows("HOLDINGS", holding).FirstOrDefault();
                    if (target == null)
                    {
                        target = State.Table("HOLDINGS").Rows.Add(source.ItemArray);
                        State.Set(target, "AFACCTNO", input["p_rcvafacctno"]);
                        State.Set(target, "TRADE", 0);
                    }
                    State.Set(source, "TRADE", State.Number(source, "TRADE") - qtty);
                    State.Set(target, "TRADE", State.Number(target, "TRADE") + qtty);
                    return true;
            }
            return false;
        }

        static List<DataRow> Pending(string afacctno)
        {
            return State.Rows("ORDERS", new Dictionary<string, string> { { "AFACCTNO", afacctno }, { "TXSTAT", "A" } });
        }

        static decimal Quantity(string text, decimal executed)
        {
            decimal qtty = decimal.Parse(text, CultureInfo.InvariantCulture);
            if (qtty <= executed) throw new BOException("-100020", "Khối lượng không hợp lệ");
            return qtty;
        }

        /// <summary>The price in VND, checked against the symbol's ceiling and floor.</summary>
        static decimal Price(DataRow sec, string quoteprice)
        {
            decimal price = decimal.Parse(quoteprice, CultureInfo.InvariantCulture) * 1000;
            if (price > State.Number(sec, "CEILINGPRICE") || price < State.Number(sec, "FLOORPRICE"))
                throw new BOException("-100113", "Giá đặt ngoài khoảng trần sàn");
            return price;
        }
    }
}

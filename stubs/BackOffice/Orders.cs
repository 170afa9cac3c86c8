// Stand-in back office: orders placed, amended and cancelled through ExecBOFunction PLACEORDER.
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

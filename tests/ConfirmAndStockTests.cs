/*
 * Tests online order confirmation and share transfers between sub-accounts. Registering 068C000002
 * for confirmation and confirming orders 1001 and 1003 change stored state, and both tests expect
 * the seed data. Held sums the trade quantity of a symbol over the GetShares rows, so the transfer
 * is checked as a change of 100 on each side.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class ConfirmAndStockTests
    {
        static string Post(string path, object service = null)
        {
            return (string)Api.Post("OrderRecordConfirm/" + path, service ?? Api.Service());
        }

        static JArray Orders()
        {
            return (JArray)Api.Post("OrderRecordConfirm/GETCONFIRMORDERRECORD?CUSTODYCD=068C000001&AFACCTNO=&F_DATE=&T_DATE=&EXECTYPE=", Api.Service());
        }

        [Fact]
        public void Check_and_RegisterConfirmOrderRecord_register_a_customer_for_online_confirmation()
        {
            // 0001000001 is already registered. 0001000002 becomes registered once
            // RegisterConfirmOrderRecord is called with custody code 068C000002.
            Assert.Equal("Y", Post("Check_ConfirmOrderRecord?CFCUSTID=0001000001"));
            Assert.NotEqual("Y", Post("Check_ConfirmOrderRecord?CFCUSTID=0001000002"));
            Assert.Equal("", Post("RegisterConfirmOrderRecord?p_custodycd=068C000002"));
            Assert.Equal("Y", Post("Check_ConfirmOrderRecord?CFCUSTID=0001000002"));
            // A second registration of the same customer is refused with a message.
            Assert.Equal("Khách hàng đã đăng ký xác nhận lệnh trực tuyến", Post("RegisterConfirmOrderRecord?p_custodycd=068C000002"));
        }

        [Fact]
        public void SUBMITCONFIRMORDER_confirms_the_orders_given_and_refuses_what_the_code_refuses()
        {
            JToken order = Orders().First(o => (string)o["ORDERID"] == "1003");
            Assert.Equal("N", (string)order["CONFIRMED"]);
            Assert.Equal("Nguyễn Văn Minh", (string)order["FULLNAME"]);

            string submit = "SUBMITCONFIRMORDER?p_userid=MINH01&p_custid=0001000001&p_orderid=";
            // A wrong token yields the word error, not a null or the login message.
            Assert.Equal("error", Post(submit + "1003", Api.Service(token: "wrong")));
            Assert.Equal("Số PIN không hợp lệ", Post(submit + "1003", Api.Service("000000")));
            // A bare comma and an unknown id both give -1.
            Assert.Equal("-1", Post(submit + ","));
            Assert.Equal("-1", Post(submit + "9999"));

            // Several ids go comma separated in p_orderid, and all are confirmed in one call.
            Assert.Equal("", Post(submit + "1003,1001"));
            Assert.All(Orders().Where(o => new[] { "1001", "1003" }.Contains((string)o["ORDERID"])), o => Assert.Equal("Y", (string)o["CONFIRMED"]));
        }

        static string Transfer(string symbol, string qtty, object service = null, string from = "0001000011")
        {
            // A null symbol sends an empty StktranferList, which is refused as no symbol chosen.
            var list = symbol == null ? new object[0] : new object[] { new { Stkcode = symbol, Qty = qtty } };
            return (string)Api.Post("StkOnline/TransferStkAll", new { ClntCode = from, DestClntCode = "0001000012", StktranferList = list, p_usrServiceInfo = service ?? Api.Service() });
        }

        static decimal Held(string account, string symbol)
        {
            return Api.Post("TradeAcct/GetShares?afacctno=" + account, Api.Service()).Where(s => (string)s["symbol"] == symbol).Sum(s => (decimal)s["trade"]);
        }

        [Fact]
        public void TransferStkAll_moves_the_shares_and_refuses_what_the_code_or_the_back_office_refuse()
        {
            Assert.Equal("Số PIN không hợp lệ", Transfer("VNM", "100", Api.Service("000000")));
            Assert.Equal("Bạn chưa đăng ký chức năng này!", Transfer("VNM", "100", Api.Service("654321", "LAN02"), "0001000021"));
            Assert.Equal("Không có mã CK nào được chọn", Transfer(null, null));
            // 100,000 exceeds the holding, and a quantity of 0 is refused separately.
            Assert.Equal("Số lượng chứng khoán chuyển vượt quá số lượng hiện có", Transfer("VNM", "100000"));
            Assert.Equal("Số lượng không hợp lệ", Transfer("VNM", "0"));

            // Both holdings are read before the move, so only the change of 100 is checked.
            decimal from = Held("0001000011", "VNM"), to = Held("0001000012", "VNM");
            Assert.Equal("", Transfer("VNM", "100"));
            Assert.Equal(from - 100, Held("0001000011", "VNM"));
            Assert.Equal(to + 100, Held("0001000012", "VNM"));
        }
    }
}

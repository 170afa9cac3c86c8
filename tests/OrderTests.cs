/*
 * Exercises order entry for sub-account 0001000011: the order book, pending and matched lists,
 * buying power, and creating, editing and cancelling orders. Order posts a new order and returns
 * the reply, whose errmsg is empty on success. Placed then takes the last entry of the order book
 * as that order. It depends on new orders being listed last and on nothing else placing an order
 * in between, which the disabled test parallelization keeps. Edit and Delete work on that order's
 * txnum, while order 1003 is expected to be refused as a system order.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class OrderTests
    {
        const string Account = "0001000011";

        static JToken Order(string symbol, string exectype, string price, string qtty, object service = null, string account = Account)
        {
            // The sub-account goes in the query. The credentials with the PIN, symbol, order type,
            // price and quantity go in the body, with the user fixed to MINH01.
            return Api.Post("TradeOnline/Create?afacctno=" + account, new { p_usrServiceInfo = service ?? Api.Service(), userName = "MINH01", symbol, exectype, quoteprice = price, orderqtty = qtty });
        }

        /// <summary>Places an order and returns it as the order book lists it.</summary>
        static JToken Placed(string symbol, string exectype, string price, string qtty)
        {
            Assert.Equal("", (string)Order(symbol, exectype, price, qtty)["errmsg"]);
            // Last is the newest row of the order book.
            return Api.Post("TradeOnline/Index?afacctno=" + Account, Api.Service()).Last;
        }

        static JToken Details(string id)
        {
            return Api.Post("TradeOnline/Details?id=" + id + "&afacctno=" + Account, Api.Service());
        }

        static string Edit(string id, string price, string qtty)
        {
            // Edit returns only the errmsg field of the reply.
            return (string)Api.Post("TradeOnline/Edit?id=" + id + "&afacctno=" + Account, new { p_usrServiceInfo = Api.Service(), userName = "MINH01", quoteprice = price, orderqtty = qtty })["errmsg"];
        }

        static string Delete(string id, string pin = "123456")
        {
            // Delete sends the PIN in the credentials and replies with the message itself, not an
            // object with errmsg.
            return (string)Api.Post("TradeOnline/Delete?userName=MINH01&id=" + id + "&afacctno=" + Account, Api.Service(pin));
        }

        [Fact]
        public void Index_lists_the_accounts_orders_marked_buy_or_sell()
        {
            JArray orders = (JArray)Api.Post("TradeOnline/Index?afacctno=" + Account, Api.Service());
            // The attr_class field marks the order side: 1001 gets ui-content-up and 1002
            // ui-content-down.
            Assert.Equal("ui-content-up", (string)orders.First(o => (string)o["txnum"] == "1001")["attr_class"]);
            Assert.Equal("ui-content-down", (string)orders.First(o => (string)o["txnum"] == "1002")["attr_class"]);
        }

        [Fact]
        public void Pending_lists_only_the_orders_not_done()
        {
            JArray orders = (JArray)Api.Post("TradeOnline/Pending?afacctno=" + Account, Api.Service());
            Assert.Contains(orders, o => (string)o["txnum"] == "1001");
            Assert.DoesNotContain(orders, o => (string)o["txnum"] == "1002");
        }

        [Fact]
        public void Details_and_PendingDtl_give_one_order()
        {
            Assert.Equal("VNM", (string)Details("1001")["symbol"]);
            // PendingDtl still returns order 1002, which Pending leaves out, with 200 executed.
            Assert.Equal(200m, (decimal)Api.Post("TradeOnline/PendingDtl?id=1002&afacctno=" + Account, Api.Service())["execqtty"]);
        }

        [Fact]
        public void Matched_lists_the_matched_trades()
        {
            JToken trade = Api.Post("TradeOnline/Matched?afacctno=" + Account, Api.Service()).First(t => (string)t["symbol"] == "SSI");
            Assert.Equal(6100000m, (decimal)trade["execamt"]);
        }

        [Fact]
        public void Amtforbuy_gives_purchasing_power_and_the_quantity_it_buys_at_the_price()
        {
            decimal pp = (decimal)Api.Post("TradeAcct/GetTradeAcct?afacctno=" + Account + "&custodycd=068C000001", Api.Service())["PP"];
            JToken amount = Api.Post("TradeOnline/Amtforbuy?id=vnm&afacctno=" + Account + "&custodycd=068C000001&price=50", Api.Service());
            Assert.Equal(pp, (decimal)amount["ppse"]);
            // Price 50 is in thousands, so each share costs 50,000. A PP of 100,000,000, for
            // example, gives floor(100,000,000 / 50,000) = 2,000.
            Assert.Equal(Math.Floor(pp / 50000), (decimal)amount["maxqtty"]);
        }

        [Fact]
        public void Orderqttyforsell_gives_the_held_quantity_of_the_symbol()
        {
            JToken sellable = Api.Post("TradeOnline/Orderqttyforsell?id=ssi&afacctno=" + Account, Api.Service()).Single();
            // The symbol was sent as ssi and matched the held SSI shares, 2,000 tradable.
            Assert.Equal(2000m, (decimal)sellable["quantityTrade"]);
        }

        [Fact]
        public void Create_places_an_order_that_the_order_book_and_pending_list_then_show()
        {
            JToken order = Placed("SSI", "NB", "30", "300");
            Assert.Equal("SSI", (string)order["symbol"]);
            Assert.Equal(300m, (decimal)order["orderqtty"]);
            Assert.Contains(Api.Post("TradeOnline/Pending?afacctno=" + Account, Api.Service()), o => (string)o["txnum"] == (string)order["txnum"]);
        }

        [Theory]
        [InlineData("VNM", "NB", "70", "100", "", "Số PIN không hợp lệ")]
        [InlineData("VNM", "NB", "70", "100", "000000", "Số PIN không hợp lệ")]
        [InlineData("VNM", "NB", "70", "1x", "123456", "Số lượng không hợp lệ")]
        [InlineData("VNM", "NB", "7O", "100", "123456", "Giá đặt không hợp lệ. Giá phải là PLO, MTL, MAK, MOK hoặc ATO, ATC, MP (với sàn HOSE) hoặc số trong khoảng trần sàn đơn vị 1000 VNĐ")]
        [InlineData("XYZ", "NB", "70", "100", "123456", "Mã ck không hợp lệ")]
        [InlineData("VNM", "NB", "MTL", "100", "123456", "Giá đặt không hợp lệ. Giá phải là ATO, ATC, MP hoặc số trong khoảng trần sàn đơn vị 1000 VNĐ")]
        [InlineData("ACB", "NB", "MP", "100", "123456", "Giá đặt không hợp lệ. Giá phải là ATC, MOK, MAK, MTL, PLO hoặc số trong khoảng trần sàn đơn vị 1000 VNĐ")]
        [InlineData("SSI", "NS", "30", "5000", "123456", "Số lượng chứng khoán không đủ để bán")]
        public void Create_refuses_what_the_rules_or_the_back_office_refuse(string symbol, string exectype, string price, string qtty, string pin, string message)
        {
            // Cases run through an empty or wrong PIN, a non-numeric quantity, a price with the
            // letter O for zero, and an unknown symbol. They also cover MTL for VNM and MP for
            // ACB, refused with different lists of allowed price words, and a sell of 5,000 SSI
            // against 2,000 held.
            Assert.Equal(message, (string)Order(symbol, exectype, price, qtty, Api.Service(pin))["errmsg"]);
        }

        [Fact]
        public void Create_needs_the_ORDINPUT_permission()
        {
            // LAN02's sub-account 0001000021 is refused in errmsg for not having the function
            // registered.
            Assert.Equal("Bạn chưa đăng ký chức năng này!", (string)Order("VNM", "NB", "70", "100", Api.Service("654321", "LAN02"), "0001000021")["errmsg"]);
        }

        [Fact]
        public void Edit_amends_price_and_quantity_and_refuses_what_the_rules_refuse()
        {
            string id = (string)Placed("VNM", "NB", "70", "100")["txnum"];
            // On a fresh order at 70, repeating the price is refused, 80 lies outside the price
            // band, and 70.05 breaks the price step.
            Assert.Equal("Giá không thay đổi so với giá cũ", Edit(id, "70", "100"));
            Assert.Equal("Giá không nằm trong khoảng trần sàn", Edit(id, "80", "100"));
            Assert.Equal("Bước giá không hợp lệ!", Edit(id, "70.05", "100"));
            // Order 1003 is refused as processed by the system, whatever the new price.
            Assert.Equal("Lệnh xử lý từ hệ thống không được phép hủy sửa!", Edit("1003", "26", "100"));

            // 71.5 is accepted together with a new quantity of 200, and Details shows both.
            Assert.Equal("", Edit(id, "71.5", "200"));
            JToken order = Details(id);
            Assert.Equal(71.5m, (decimal)order["quoteprice"]);
            Assert.Equal(200m, (decimal)order["orderqtty"]);
        }

        [Fact]
        public void Delete_cancels_an_order_and_refuses_a_wrong_pin_or_a_system_order()
        {
            string id = (string)Placed("VNM", "NB", "70", "100")["txnum"];
            Assert.Equal("Số PIN không hợp lệ", Delete(id, "000000"));
            Assert.Equal("Lệnh xử lý từ hệ thống không được phép hủy sửa!", Delete("1003"));

            Assert.Equal("", Delete(id));
            // A cancelled order stays visible in Details with its cancelled status but drops out
            // of Pending.
            Assert.Equal("Đã hủy", (string)Details(id)["orstatus"]);
            Assert.DoesNotContain(Api.Post("TradeOnline/Pending?afacctno=" + Account, Api.Service()), o => (string)o["txnum"] == id);
        }
    }
}

/*
 * Covers the Advance endpoints: margin deals, rights offerings and cash in advance against sale
 * proceeds. Post adds the Advance/ prefix and sends only the service credentials, with PIN 123456
 * unless a test passes another. All arguments ride in the query string. Rights registration is
 * checked as a change against a figure read first. The cash-in-advance test expects the seed total
 * of 50,000,000 and leaves 10,000,000 available after it pays.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class AdvanceTests
    {
        static JToken Post(string path, string pin = "123456")
        {
            return Api.Post("Advance/" + path, Api.Service(pin));
        }

        [Fact]
        public void Get_Margin_lists_the_deals_with_type_fee_and_new_due_date()
        {
            JArray deals = (JArray)Post("Get_Margin?afacctno=0001000012&custodycdlogin=068C000001");
            // Deal 102 is expected to be of type Plus, with a new due date of today moved forward
            // past any weekend, as Api.WorkingDay computes.
            JToken plus = deals.First(d => (string)d["AUTOID"] == "102");
            Assert.Equal("Plus", (string)plus["RRTYPE"]);
            Assert.Equal(Api.WorkingDay(DateTime.Today), (DateTime)plus["NEWOVERDUEDATE"]);
            Assert.Equal(10000m, (decimal)deals.First(d => (string)d["AUTOID"] == "101")["FEEAMT"]);
        }

        [Fact]
        public void Get_MarginDtl_gives_the_deal_asked_for()
        {
            Assert.Equal("Nguồn 1", (string)Post("Get_MarginDtl?afacctno=0001000012&id=101&custodycdlogin=068C000001")["RRTYPE"]);
            // An unknown deal id gives a JSON null, not an error status.
            Assert.Equal(JTokenType.Null, Post("Get_MarginDtl?afacctno=0001000012&id=999&custodycdlogin=068C000001").Type);
        }

        [Fact]
        public void Get_rightofflist_keeps_a_transfer_deadline_of_tomorrow_open_until_its_end()
        {
            JArray rights = (JArray)Post("Get_rightofflist?afacctno=0001000011&custodycd=068C000001");
            Assert.Equal(DateTime.Today.AddDays(10), (DateTime)rights.First(r => (int)r["AUTOID"] == 201)["TODATETRANSFER"]);
            // Right 202's transfer deadline is tomorrow at 23:59 rather than midnight, so the
            // whole last day stays open. Right 201, ten days out, is kept at midnight.
            Assert.Equal(DateTime.Today.AddDays(1).AddHours(23).AddMinutes(59), (DateTime)rights.First(r => (int)r["AUTOID"] == 202)["TODATETRANSFER"]);
        }

        [Fact]
        public void rightoffdtlregister_registers_a_quantity_and_refuses_what_the_code_refuses()
        {
            string right = "afacctno=0001000011&custodycd=068C000001&autoid=201";
            // A wrong PIN, a zero quantity and 5,000 above what may be bought are each refused
            // with their own message.
            Assert.Equal("Số PIN không hợp lệ", (string)Post("rightoffdtlregister?p_qtty=50&" + right, "000000"));
            Assert.Equal("Số lượng không hợp lệ!", (string)Post("rightoffdtlregister?p_qtty=0&" + right));
            Assert.Equal("Số lượng đăng ký vượt quá số lượng được mua", (string)Post("rightoffdtlregister?p_qtty=5000&" + right));

            // The pending quantity is read before and after, so the check holds whatever earlier
            // runs registered.
            decimal pending = (decimal)Post("rightoffdtl?" + right)["PENDINGQTTY"];
            Assert.Equal("", (string)Post("rightoffdtlregister?p_qtty=50&" + right));
            Assert.Equal(pending + 50, (decimal)Post("rightoffdtl?" + right)["PENDINGQTTY"]);
        }

        [Fact]
        public void Cash_in_advance_is_listed_allocated_and_paid()
        {
            JArray sales = (JArray)Post("GetCashInAdvanceInfo?afacctno=0001000011");
            Assert.Equal(50000000m, sales.Sum(s => (decimal)s["MAXAVLAMT"]));

            // 30M of the older sale (fee 22,500) and 10M of today's (the minimum fee, 10,000), then the FEE row.
            JArray allocation = (JArray)Post("ALLOCATE_ADVPAYMENT?afacctno=0001000011&totalamt=40000000");
            Assert.Equal(new[] { 30000000m, 10000000m, 0m }, allocation.Select(a => (decimal)a["AMT"]));
            // The second allocated row is today's sale, so the older sale is used first.
            Assert.Equal(DateTime.Today, (DateTime)allocation[1]["TXDATE"]);
            // The FEE row carries the fee total, and FEEAAMT is what is paid out, 40,000,000 −
            // 32,500 = 39,967,500.
            Assert.Equal(32500m, (decimal)allocation[2]["FEEAMT"]);
            Assert.Equal(39967500m, (decimal)allocation[2]["FEEAAMT"]);

            // Paying the allocated amount with that fee succeeds and leaves 50,000,000 −
            // 40,000,000 = 10,000,000 available.
            Assert.Equal("", (string)Post("MobilleAdvancePayment?p_afacctno=0001000011&p_amount=40000000&p_fee=32500"));
            Assert.Equal(10000000m, ((JArray)Post("GetCashInAdvanceInfo?afacctno=0001000011")).Sum(s => (decimal)s["MAXAVLAMT"]));
        }

        [Theory]
        [InlineData("000000", "1000000", "Số PIN không hợp lệ")]
        [InlineData("123456", "0", "Số tiền không hợp lệ!")]
        [InlineData("123456", "5000", "Số tiền không hợp lệ!")]
        [InlineData("123456", "90000000", "Số tiền ứng vượt quá số tiền có thể ứng")]
        public void MobilleAdvancePayment_refuses_a_wrong_pin_or_amount(string pin, string amount, string message)
        {
            // The wrong PIN is refused with its own message. 0 and 5,000 are refused as amounts,
            // and 90,000,000 exceeds the 50,000,000 available.
            Assert.Equal(message, (string)Post("MobilleAdvancePayment?p_afacctno=0001000011&p_fee=5000&p_amount=" + amount, pin));
        }
    }
}

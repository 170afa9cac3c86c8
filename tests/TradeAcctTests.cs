/*
 * Covers the TradeAcct endpoints: balances, holdings, cash and securities statements, margin
 * policy registration, and margin deal listing, extension and repayment. Post adds the TradeAcct/
 * prefix and sends credentials whose token a test can spoil to see how each endpoint refuses. Most
 * return a JSON null, while some return Cannot logon Service, error! or a zero fee. Deal picks one
 * deal of 0001000012 from GetNewMargin, so the extension and repayment tests can read back the due
 * date and paid amount they change.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class TradeAcctTests
    {
        static JToken Post(string path, string token = "mobileapp-token")
        {
            return Api.Post("TradeAcct/" + path, Api.Service(token: token));
        }

        static JToken Deal(string id)
        {
            // First throws when the deal id is not in the list.
            return Post("GetNewMargin?afacctno=0001000012&custodycdlogin=068C000001").First(d => (string)d["AUTOID"] == id);
        }

        [Fact]
        public void GetTradeAcct_fills_the_balances_from_both_reports()
        {
            // 0001000021 is a non-margin sub-account: ISMARGIN is N, CALLDAY is 0, and BALANCE and
            // BALDEFOVD are both 80,000,000.
            JToken balance = Post("GetTradeAcct?afacctno=0001000021&custodycd=068C000002");
            Assert.Equal(80000000m, (decimal)balance["BALANCE"]);
            Assert.Equal(80000000m, (decimal)balance["BALDEFOVD"]);
            Assert.Equal("N", (string)balance["ISMARGIN"]);
            Assert.Equal(0m, (decimal)balance["CALLDAY"]);
            // An unknown sub-account gives a JSON null.
            Assert.Equal(JTokenType.Null, Post("GetTradeAcct?afacctno=0009999999&custodycd=068C000002").Type);
        }

        [Fact]
        public void GetShares_and_getShareDtl_give_the_holdings()
        {
            Assert.Contains(Post("GetShares?afacctno=0001000011"), s => (string)s["symbol"] == "VNM");
            Assert.Equal(2000m, (decimal)Post("getShareDtl?id=000002&afacctno=0001000011")["trade"]);
        }

        [Fact]
        public void GetStateDtlList_gives_the_cash_statement_of_the_period_with_the_running_balance()
        {
            JArray month = (JArray)Post("GetStateDtlList?id=30&afacctno=0001000011");
            // Over 30 days there are two rows, and the balance runs 180,000,000 then 340,000,000.
            // 180 days gives three rows, while 31 gives null, so not every day count is accepted.
            Assert.Equal(new[] { 180000000m, 340000000m }, month.Select(r => (decimal)r["balance"]));
            Assert.Equal(3, ((JArray)Post("GetStateDtlList?id=180&afacctno=0001000011")).Count);
            Assert.Equal(JTokenType.Null, Post("GetStateDtlList?id=31&afacctno=0001000011").Type);
        }

        [Fact]
        public void MatchedDtl_lists_the_matched_deals_of_a_symbol_in_the_period()
        {
            // Over 90 days VNM has one matched deal worth 6,950,000, and none in the last 30.
            Assert.Equal(6950000m, (decimal)Post("MatchedDtl?id=90&symbol=VNM&afacctno=0001000011").Single()["execamt"]);
            Assert.Empty(Post("MatchedDtl?id=30&symbol=VNM&afacctno=0001000011"));
        }

        [Fact]
        public void GetStockStatementInfo_gives_the_securities_statement_of_the_period()
        {
            // Dates go as dd/MM/yyyy from Api.Day, sixty days back to today, while txdate comes
            // back as dd-MM-yyyy.
            string period = "GetStockStatementInfo?CurrentAcctno=0001000011&fromdate=" + Api.Day(-60) + "&todate=" + Api.Day(0);
            // An empty symbol lists both movements, and naming SSI keeps only its debit of 200.
            Assert.Equal(2, ((JArray)Post(period + "&symbol=")).Count);
            JToken ssi = Post(period + "&symbol=SSI").Single();
            Assert.Equal(200m, (decimal)ssi["dbamt"]);
            Assert.Equal(0m, (decimal)ssi["cramt"]);
            Assert.Equal(DateTime.Today.AddDays(-10).ToString("dd-MM-yyyy"), (string)ssi["txdate"]);
            Assert.Equal(JTokenType.Null, Post(period + "&symbol=", "wrong").Type);
        }

        [Fact]
        public void Margin_policy_is_listed_and_registered()
        {
            Assert.Equal(2, ((JArray)Post("GetRegisterPolicyList?custid=0001000001")).Count);
            Assert.Equal("RE001", (string)Post("GetBrokerByCustID?custid=0001000001&ismg=Y").Single()["reacctno"]);
            // Package P09 does not exist. P02 with broker RE002 registers, after which
            // GetInfoRegisterPolicy reports the package name and the broker's full name.
            Assert.Equal("Gói dịch vụ không tồn tại", (string)Post("RegisterPolicy?custid=0001000001&actype=P09&brokerid=RE002"));
            Assert.Equal(JTokenType.Null, Post("GetRegisterPolicyList?custid=0001000001", "wrong").Type);
            Assert.Equal(JTokenType.Null, Post("GetBrokerByCustID?custid=0001000001&ismg=Y", "wrong").Type);
            Assert.Equal(JTokenType.Null, Post("GetInfoRegisterPolicy?custid=0001000001", "wrong").Type);
            // With a wrong token the register call returns Cannot logon Service, while the three
            // reads return null.
            Assert.Equal("Cannot logon Service", (string)Post("RegisterPolicy?custid=0001000001&actype=P02&brokerid=RE002", "wrong"));

            Assert.Equal("", (string)Post("RegisterPolicy?custid=0001000001&actype=P02&brokerid=RE002"));
            JToken info = Post("GetInfoRegisterPolicy?custid=0001000001");
            Assert.Equal("Gói ký quỹ", (string)info["packname"]);
            Assert.Equal("Lê Thu Hà", (string)info["refullname"]);
        }

        [Fact]
        public void GetNewMargin_lists_the_deals_with_fee_and_new_due_date()
        {
            JToken deal = Deal("101");
            Assert.Equal("Nguồn 1", (string)deal["RRTYPE"]);
            Assert.Equal(10000m, (decimal)deal["FEEAMT"]);
            // The new due date is 89 days from today, moved forward to Monday when it falls on a
            // weekend, as Api.WorkingDay does.
            Assert.Equal(Api.WorkingDay(DateTime.Today.AddDays(89)), (DateTime)deal["NEWOVERDUEDATE"]);
            Assert.Equal(JTokenType.Null, Post("GetNewMargin?afacctno=0001000012&custodycdlogin=068C000001", "wrong").Type);
            // Without any service credentials, the list is null too.
            Assert.Equal(JTokenType.Null, Api.Post("TradeAcct/GetNewMargin?afacctno=0001000012&custodycdlogin=068C000001").Type);
        }

        [Fact]
        public void GETVARVALUESYSVAR_and_getDebtLiquidationFees_answer_for_their_inputs()
        {
            // MAXEXTENDDAYS reads 90, and an unknown name gives the string null, not a JSON null.
            Assert.Equal("90", (string)Post("GETVARVALUESYSVAR?pv_varname=MAXEXTENDDAYS&pv_grname=SYSTEM"));
            Assert.Equal("null", (string)Post("GETVARVALUESYSVAR?pv_varname=NONE&pv_grname=SYSTEM"));
            // Fee code 0015 on 1,000,000 gives 3,000, which is 0.3 percent. A wrong token gives a
            // fee of 0 rather than a refusal.
            Assert.Equal(3000m, (decimal)Post("getDebtLiquidationFees?pv_feecode=0015&pv_amount=1000000"));
            Assert.Equal("Cannot logon Service", (string)Post("GETVARVALUESYSVAR?pv_varname=MAXEXTENDDAYS&pv_grname=SYSTEM", "wrong"));
            Assert.Equal(0m, (decimal)Post("getDebtLiquidationFees?pv_feecode=0015&pv_amount=1000000", "wrong"));
        }

        static string Extend(string date, object service = null)
        {
            // Only p_ExtendDate varies, and the other arguments, p_DateMaturity included, are
            // fixed.
            return (string)Api.Post("TradeAcct/extendMarginDealSubmit?p_AUTOID=101&p_fee=10000&p_description=x&p_PRINAMT=10000000&p_DateMaturity=x&p_ExtendDate=" + date, service ?? Api.Service());
        }

        [Fact]
        public void extendMarginDealSubmit_moves_the_due_date_and_refuses_bad_dates()
        {
            // Dates must be dd/MM/yyyy, so an ISO date is refused. Today is refused as not after
            // today, and five days out as not after the deal's current due date.
            Assert.Equal("Định dạng ngày tháng năm không hợp lệ!", Extend("2027-01-31"));
            Assert.Equal("Ngày đến hạn mới phải lớn hơn ngày hiện tại!", Extend(Api.Day(0)));
            Assert.Equal("Ngày gia hạn phải sau ngày đến hạn hiện tại", Extend(Api.Day(5)));
            Assert.Equal("Cannot logon Service", Extend(Api.Day(40), Api.Service(token: "wrong")));

            // Forty days out is accepted and becomes OVERDUEDATE exactly, with no weekend move.
            Assert.Equal("", Extend(Api.Day(40)));
            Assert.Equal(DateTime.Today.AddDays(40), (DateTime)Deal("101")["OVERDUEDATE"]);
        }

        static string Pay(string principal, string total, object service = null)
        {
            return (string)Api.Post("TradeAcct/paidMarginDealSubmit?p_AUTOID=102&p_PINTAMT=0&p_PFEEINTAMT=0&p_PFEEINTOVDACR=0&p_fee=0&p_description=x&p_PPRINAMT=" + principal + "&p_PTOTALAMT=" + total, service ?? Api.Service());
        }

        [Fact]
        public void paidMarginDealSubmit_pays_the_deal_and_refuses_what_the_code_refuses()
        {
            // A negative total is refused, as is a principal of 9,000,000 above what the deal
            // owes. 1.000.000 with dots fails to parse and gives the data-output error.
            Assert.Equal("Tổng nợ tái ký phải lớn hơn 0!", Pay("1000000", "-1"));
            // A wrong token gives the string error!.
            Assert.Equal("error!", Pay("1000000", "1000000", Api.Service(token: "wrong")));
            Assert.Equal("Số tiền trả vượt quá nợ gốc", Pay("9000000", "9000000"));
            Assert.Equal("Xảy ra lỗi kết xuất dữ liệu", Pay("1.000.000", "1000000"));

            // PAID is read first, so only the 1,000,000 increase is checked.
            decimal paid = (decimal)Deal("102")["PAID"];
            Assert.Equal("", Pay("1000000", "1000000"));
            Assert.Equal(paid + 1000000m, (decimal)Deal("102")["PAID"]);
        }

        [Fact]
        public void getissuerecordhis_lists_the_loan_history_of_the_period()
        {
            string path = "TradeAcct/getissuerecordhis?custodycd=068C000001&afacctno=0001000012";
            // A 90-day window finds two loan records. A 10-day window finds none and returns null,
            // not an empty list.
            Assert.Equal(2, ((JArray)Api.Post(path + "&f_date=" + Api.Day(-90) + "&t_date=" + Api.Day(0), Api.Service())).Count);
            Assert.Equal(JTokenType.Null, Api.Post(path + "&f_date=" + Api.Day(-10) + "&t_date=" + Api.Day(0), Api.Service()).Type);
            Assert.Equal(JTokenType.Null, Api.Post(path + "&f_date=" + Api.Day(-90) + "&t_date=" + Api.Day(0), Api.Service(token: "wrong")).Type);
        }
    }
}

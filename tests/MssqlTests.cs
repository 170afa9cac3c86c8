/*
 * Checks the customer inbox, the news feed, the branch list and the online account-opening
 * request. The branch and account calls send no service credentials, and the account request
 * carries its dates day first.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class MssqlTests
    {
        [Fact]
        public void GetClntInBox_lists_a_customers_messages_of_a_status()
        {
            JToken message = Api.Post("ClntInBox/GetClntInBox?id=068C000001&status=N&localename=vi-VN", Api.Service()).Single();
            Assert.Equal("Thông báo quyền mua VNM", (string)message["title"]);
            // With a wrong token the inbox gives a JSON null.
            Assert.Equal(JTokenType.Null, Api.Post("ClntInBox/GetClntInBox?id=068C000001&status=N&localename=vi-VN", Api.Service(token: "wrong")).Type);
        }

        [Fact]
        public void GetNewFeed_lists_the_news_of_a_group_from_a_date_on()
        {
            string from = DateTime.Today.AddDays(-5).ToString("yyyy-MM-dd");
            // The date goes as yyyy-MM-dd, five days back, and exactly one news item of group 1 is
            // expected from it on.
            Assert.Equal("VN-Index tăng điểm", (string)Api.Post("NFeed/GetNewFeed?groupid=1&localename=vi-VN&datetime=" + from, Api.Service()).Single()["title"]);
            // A date that is not a date gives an empty list rather than an error.
            Assert.Empty(Api.Post("NFeed/GetNewFeed?groupid=1&localename=vi-VN&datetime=someday", Api.Service()));
        }

        [Fact]
        public void GetBranchCode_lists_the_branches()
        {
            Assert.Contains(Api.Post("RegisterAccountOnline/GetBranchCode"), b => (string)b["CoBrchCode"] == "DN");
        }

        [Theory]
        [InlineData("Phạm Thị Bình", "DN", "Success")]
        [InlineData("", "DN", "Error")]
        [InlineData("Phạm Thị Bình", "XX", "Error")]
        public void CreateAccount_stores_a_request_with_day_first_dates_or_refuses_it(string name, string branch, string result)
        {
            // Dates are sent as 25/12/2015 and 31/01/1990, and the reply is the word Success or
            // Error. An empty name or the branch code XX gives Error.
            Assert.Equal(result, (string)Api.Post("RegisterAccountOnline/CreateAccount", new
            {
                ClntMemberType = "C", ClntName = name, ClntNICNo = "123123123", ClntIDIssueDate = "25/12/2015", ClntDOB = "31/01/1990",
                CoBrchCode = branch, ClntSMS = "on", ClntPelsaniaContact = "checked",
            }));
        }
    }
}

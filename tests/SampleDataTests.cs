/*
 * Tests of the ApplicationData.svc/SampleDatas endpoint, run by signed-in users against the shared
 * Server fixture. Json checks for OK and parses the body with JavaScriptSerializer, which gives
 * dictionaries for objects and object arrays for lists, read here through dynamic. The tests find
 * their own records by filtering on CreatedBy, because other tests' records sit in the same
 * database.
 */
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;
using Xunit;

namespace LightSwitchApplication.Tests
{
    [Collection("Server")]
    public class SampleDataTests
    {
        private readonly Server server;

        public SampleDataTests(Server server)
        {
            this.server = server;
        }

        private static dynamic Json(System.Net.Http.HttpResponseMessage response)
        {
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return new JavaScriptSerializer().DeserializeObject(Client.Text(response));
        }

        [Fact]
        public void RecordsAreAddedAndListedWithTheirIdsAndAuthor()
        {
            // A new user per test makes CreatedBy a filter that selects only this test's records.
            string userName = AccountTests.NewUserName();
            var client = AccountTests.Register(server, userName, "Secret#1");
            var first = Json(client.Post("ApplicationData.svc/SampleDatas", "SampleText", "first", "SampleAuthenticationType", "Forms"));
            var second = Json(client.Post("ApplicationData.svc/SampleDatas", "SampleText", "second", "SampleAuthenticationType", "Forms"));
            // The server fills in the author, the modifier, the creation time and the row version;
            // the client posts only the text and the authentication type.
            Assert.Equal(userName, first["CreatedBy"]);
            Assert.Equal(userName, first["ModifiedByInfo"]["Id"]);
            Assert.NotNull(first["Created"]);
            Assert.NotNull(first["RowVersion"]);
            // Ids grow in the order records are added, so the second record's id is the larger
            // one.
            Assert.True((int)second["Id"] > (int)first["Id"]);

            object[] records = Json(client.Get("ApplicationData.svc/SampleDatas"));
            var mine = records.Cast<dynamic>().Where(r => r["CreatedBy"] == userName).ToList();
            Assert.Equal(new[] { "first", "second" }, mine.Select(r => (string)r["SampleText"]));
            // The listing returns this user's records in the order they were added, each with the
            // id that its post returned.
            Assert.Equal(new[] { first["Id"], second["Id"] }, mine.Select(r => r["Id"]));
        }

        [Fact]
        public void ARecordWithoutARequiredValueIsRefused()
        {
            var client = AccountTests.Register(server, AccountTests.NewUserName(), "Secret#1");
            // With SampleAuthenticationType left out, the post gets BadRequest, and the listing
            // that follows shows that nothing was stored.
            var response = client.Post("ApplicationData.svc/SampleDatas", "SampleText", "refused");
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            object[] records = Json(client.Get("ApplicationData.svc/SampleDatas"));
            Assert.DoesNotContain(records.Cast<dynamic>(), r => r["SampleText"] == "refused");
        }
    }
}

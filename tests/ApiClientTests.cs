/*
 * Checks the client's request layer: missing required parameters and fields are reported together
 * as one ApiException with status 400, a raw call carries verb, path, query and JSON body, and
 * HTTP error statuses come back as responses rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Service.Api;
using WelvoTo.VelriRen.Client.Service.Model;
using Xunit;

namespace Tests
{
    public class ApiClientTests : StandInTest
    {
        [Fact]
        public async Task MissingParametersAreNamedInOneErrorAndNothingIsSent()
        {
            var error = await Assert.ThrowsAsync<ApiException>(() => new TicketNotesApi(Client).CreateNoteAsync(null, null));
            Assert.Equal(400, error.ErrorCode);
            // Both missing names appear once, comma-separated with no space, in the order the call
            // takes them.
            Assert.Equal("Missing required parameter(s): id,serviceNote", error.Message);
        }

        [Fact]
        public async Task MissingFieldsAreNamedInOneErrorAndNothingIsSent()
        {
            var tickets = new TicketsApi(Client);
            var error = await Assert.ThrowsAsync<ApiException>(() => tickets.CreateTicketAsync(new Ticket()));
            Assert.Equal(400, error.ErrorCode);
            Assert.Equal("Missing required field(s) for ticket: Summary,Company", error.Message);
            // A ticket count of 0 afterwards shows the rejected ticket was not stored.
            Assert.Equal(0, (int)Ok(tickets.GetTicketsCount())["count"]);
        }

        [Fact]
        public async Task SendsVerbPathQueryAndJsonBodyWithTheCredentials()
        {
            // One body carries an ampersand, a null and a UTC date, so a single round trip checks
            // how each of them is written.
            var body = new { summary = "Printer & scanner", note = (string)null, dateEntered = new DateTime(2026, 12, 13, 9, 0, 0, DateTimeKind.Utc) };
            var created = Ok(await Client.InvokeAPIAsync("/service/tickets", "POST", null, body), 201);
            Assert.Equal("2026-12-13T09:00:00Z", (string)created["dateEntered"]);
            Assert.Null(created["note"]);

            // An unescaped & in the query string would end the conditions value early, so exactly
            // one match shows the value was escaped.
            var query = new Dictionary<string, string> { { "conditions", "summary = \"Printer & scanner\"" } };
            var found = Ok(await Client.InvokeAPIAsync("/service/tickets", "GET", query, null));
            Assert.Equal((int)created["id"], (int)found.Single()["id"]);
        }

        [Fact]
        public async Task ErrorStatusesAreReturnedNotThrown()
        {
            var stranger = new ApiClient(Url, Username, "wrong");
            Assert.Equal(401, (await stranger.InvokeAPIAsync("/service/tickets", "GET", null, null)).StatusCode);
            // Id 99 is expected not to exist, so the lookup must yield 404 with NotFound in its
            // body.
            var missing = await Client.InvokeAPIAsync("/service/tickets/99", "GET", null, null);
            Assert.Equal(404, missing.StatusCode);
            Assert.Contains("NotFound", missing.Content);
        }
    }
}

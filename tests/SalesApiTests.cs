/*
 * Tests the sales Api classes: notes nested under an opportunity, the four conversions posted
 * under it, and the required-field check on orders. NewOpportunity supplies a fresh parent id to
 * each test that needs one.
 */
using System;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Api;
using WelvoTo.VelriRen.Client.Sales.Model;
using Xunit;

namespace Tests
{
    public class SalesApiTests : StandInTest
    {
        private int NewOpportunity()
        {
            // Creates an opportunity from an empty model and returns the id from the creation
            // response.
            return (int)Ok(new OpportunitiesApi(Client).CreateOpportunity(new Opportunity()), 201)["id"];
        }

        [Fact]
        public void OpportunityNoteJob()
        {
            var notes = new OpportunityNotesApi(Client);
            var opportunity = NewOpportunity();
            RecordJob(null, () => notes.CreateNote(opportunity, new OpportunityNote()), id => notes.GetNoteById(opportunity, id),
                () => notes.GetNotesCount(opportunity), () => notes.GetNotes(opportunity, page: 1, pageSize: 10),
                id => notes.ReplaceNoteById(opportunity, id, new OpportunityNote()), (id, ops) => notes.UpdateNoteById(opportunity, id, ops),
                id => notes.DeleteNoteById(opportunity, id));
        }

        [Fact]
        public async Task ConversionsArePostedUnderTheOpportunity()
        {
            var opportunities = new OpportunitiesApi(Client);
            var id = NewOpportunity();
            // Each pair names the path segment a conversion should land under, beside the call
            // that performs it.
            var conversions = new (string, Func<Response>)[]
            {
                ("convertToServiceTicket", () => opportunities.CreateTicket(id, new OpportunityToServiceTicketConversion())),
                ("convertToProject", () => opportunities.CreateProject(id, new OpportunityToProjectConversion())),
                ("convertToSalesOrder", () => opportunities.CreateOrder(id, new OpportunityToSalesOrderConversion())),
                ("convertToAgreement", () => opportunities.CreateAgreement(id, new OpportunityToAgreementConversion())),
            };
            foreach (var (name, convert) in conversions)
            {
                Ok(convert(), 201);
                // A count of exactly 1 under the named segment shows this conversion went to its
                // own path; a conversion sent elsewhere would leave it at 0.
                var count = await Client.InvokeAPIAsync("/sales/opportunities/" + id + "/" + name + "/count", "GET", null, null);
                Assert.Equal(1, (int)Ok(count)["count"]);
            }
        }

        [Fact]
        public async Task OrderNeedsWarehouseLocationAndCompany()
        {
            var orders = new OrdersApi(Client);
            var order = new Order { Company = new CompanyReference { Id = 2 } };
            var error = await Assert.ThrowsAsync<ApiException>(() => orders.CreateOrderAsync(order));
            // Company alone is not enough: Warehouse and LocationId are both named, in that order,
            // and the order count of 0 shows nothing was stored.
            Assert.Equal("Missing required field(s) for order: Warehouse,LocationId", error.Message);
            Assert.Equal(0, (int)Ok(orders.GetOrdersCount())["count"]);

            // Filling in just the two missing fields on the same order lets the second create
            // through.
            order.Warehouse = new WarehouseReference { Id = 1 };
            order.LocationId = 3;
            Ok(await orders.CreateOrderAsync(order), 201);
        }
    }
}

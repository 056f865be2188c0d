/*
 * Exercises procurement, schedule and time Api classes: a pricing break nested two levels deep, a
 * catalog item read by its text identifier, and record jobs for schedule entries and activity
 * stopwatches built from empty models.
 */
using WelvoTo.VelriRen.Client.Procurement.Api;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Schedule.Api;
using WelvoTo.VelriRen.Client.Schedule.Model;
using WelvoTo.VelriRen.Client.Time.Api;
using WelvoTo.VelriRen.Client.Time.Model;
using Xunit;

namespace Tests
{
    public class ProcurementScheduleTimeApiTests : StandInTest
    {
        [Fact]
        public void PricingBreakRecordJobUnderItsScheduleAndDetail()
        {
            // The break needs two parents, so a pricing schedule and then a detail under it are
            // created first, and their ids go to every break call in schedId, detailId order.
            var schedId = (int)Ok(new PricingSchedulesApi(Client).CreatePricingschedule(new PricingSchedule()), 201)["id"];
            var detailId = (int)Ok(new PricingDetailsApi(Client).CreateDetail(schedId, new PricingDetail()), 201)["id"];
            var breaks = new PricingBreaksApi(Client);
            RecordJob(null, () => breaks.CreateBreak(schedId, detailId, new PricingBreak()),
                id => breaks.GetBreakById(schedId, detailId, id), () => breaks.GetBreaksCount(schedId, detailId),
                () => breaks.GetBreaks(schedId, detailId), id => breaks.ReplaceBreakById(schedId, detailId, id, new PricingBreak()),
                (id, operations) => breaks.UpdateBreakById(schedId, detailId, id, operations), id => breaks.DeleteBreakById(schedId, detailId, id));
        }

        [Fact]
        public void QuantityOnHandIsReadByCatalogItemIdentifier()
        {
            // The quantity record is posted raw because only the read goes through
            // CatalogsItemApi; "PRN-100" addresses the item by a text segment in the path rather
            // than an int id.
            var onHand = Ok(Client.InvokeAPIAsync("/procurement/catalog/PRN-100/quantityOnHand", "POST", null, new { quantity = 7 }).Result, 201);
            var found = Ok(new CatalogsItemApi(Client).GetHand("PRN-100", 3));
            // Assert.Single fails unless GetHand returns exactly the one posted record.
            Assert.Equal((int)onHand["id"], (int)Assert.Single(found)["id"]);
        }

        [Fact]
        public void ScheduleEntryRecordJob()
        {
            var entries = new ScheduleEntriesApi(Client);
            // A null field name and empty models mean no count or list conditions are given.
            RecordJob(null, () => entries.CreateEntry(new ScheduleEntry()), id => entries.GetEntryById(id), () => entries.GetEntriesCount(),
                () => entries.GetEntries(), id => entries.ReplaceEntryById(id, new ScheduleEntry()),
                (id, operations) => entries.UpdateEntryById(id, operations), id => entries.DeleteEntryById(id));
        }

        [Fact]
        public void ActivityStopwatchRecordJob()
        {
            var stopwatches = new ActivityStopwatchesApi(Client);
            RecordJob(null, () => stopwatches.CreateActivitystopwatche(new ActivityStopwatch()), id => stopwatches.GetActivitystopwatcheById(id),
                () => stopwatches.GetActivitystopwatchesCount(), () => stopwatches.GetActivitystopwatches(),
                id => stopwatches.ReplaceActivitystopwatcheById(id, new ActivityStopwatch()),
                (id, operations) => stopwatches.UpdateActivitystopwatcheById(id, operations), id => stopwatches.DeleteActivitystopwatcheById(id));
        }
    }
}

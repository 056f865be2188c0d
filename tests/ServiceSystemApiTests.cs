/*
 * Covers service and system Api classes: board teams and menu entries go through record jobs, and
 * nested records that are only read are first posted raw with Seed, so each read can be matched to
 * a known id. The report test checks filtering, paging and counting together.
 */
using System.Linq;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Service.Api;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.System.Api;
using WelvoTo.VelriRen.Client.System.Model;
using Xunit;

namespace Tests
{
    public class ServiceSystemApiTests : StandInTest
    {
        private int Seed(string path, object record)
        {
            // Posts the record straight to the path and returns the id from the creation response;
            // .Result blocks, so Seed serves async and plain tests alike.
            return (int)Ok(Client.InvokeAPIAsync(path, "POST", null, record).Result, 201)["id"];
        }

        [Fact]
        public void BoardTeamRecordJob()
        {
            var teams = new BoardTeamsApi(Client);
            RecordJob(null, () => teams.CreateTeam(7, new Team()), id => teams.GetTeamById(7, id), () => teams.GetTeamsCount(7),
                () => teams.GetTeams(7, page: 1, pageSize: 5), id => teams.ReplaceTeamById(7, id, new Team()),
                (id, operations) => teams.UpdateTeamById(7, id, operations), id => teams.DeleteTeamById(7, id));
        }

        [Fact]
        public void MenuEntryRecordJob()
        {
            var entries = new MenuEntriesApi(Client);
            RecordJob(null, () => entries.CreateMenuentry(new MenuEntry()), id => entries.GetMenuentryById(id), () => entries.GetMenuentriesCount(),
                () => entries.GetMenuentries(page: 1, pageSize: 5), id => entries.ReplaceMenuentryById(id, new MenuEntry()),
                (id, operations) => entries.UpdateMenuentryById(id, operations), id => entries.DeleteMenuentryById(id));
        }

        [Fact]
        public async Task BoardTypeAssociationIsReadUnderTheType()
        {
            var id = Seed("/service/boards/7/types/3/association", new { subTypeId = 4 });
            // The association is seeded at board 7, type 3, so GetAssociationAsync(7, 3) must
            // build that same nested path to find it.
            Assert.Equal(id, (int)Ok(await new BoardTypesApi(Client).GetAssociationAsync(7, 3)).Single()["id"]);
        }

        [Fact]
        public async Task PriorityImageIsReadUnderThePriority()
        {
            var id = Seed("/service/priorities/5/image", new { name = "red.png" });
            // The useDefaultFlag query value must not keep the seeded image from being the single
            // result.
            Assert.Equal(id, (int)Ok(await new PrioritiesApi(Client).GetImageAsync(5, useDefaultFlag: true)).Single()["id"]);
        }

        [Fact]
        public async Task MenuEntryImageIsAttachedAndReadBack()
        {
            var entries = new MenuEntriesApi(Client);
            // The string passed to CreateImageAsync is expected back, unchanged, in the record's
            // file field.
            Ok(await entries.CreateImageAsync(5, "aWNvbg=="), 201);
            Assert.Equal("aWNvbg==", (string)Ok(await entries.GetImageAsync(5, largeFlag: true)).Single()["file"]);
        }

        [Fact]
        public async Task ReportDataIsFilteredPagedAndCounted()
        {
            Seed("/system/reports/Tickets", new { status = "open" });
            var second = Seed("/system/reports/Tickets", new { status = "open" });
            Seed("/system/reports/Tickets", new { status = "closed" });
            var reports = new ReportsApi(Client);
            // Two of the three seeded rows are open; with pageSize 1, page 2 skips the first open
            // row and holds only the second, so its id must match.
            var page = Ok(await reports.GetReportDataAsync("Tickets", "status = open", page: 2, pageSize: 1, columns: "id"));
            Assert.Equal(second, (int)page.Single()["id"]);
            Assert.Equal(2, (int)Ok(await reports.GetReportDataCountAsync("Tickets", "status = open"))["count"]);
            // Without conditions all 3 seeded rows are listed.
            Assert.Equal(3, Ok(reports.GetReportData("Tickets")).Count());
        }
    }
}

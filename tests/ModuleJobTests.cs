/*
 * Runs the same record job once per module, each through one Api class with a freshly built model.
 * Every test hands RecordJob a field name (or null where the model sets no text field), then
 * create, get-by-id, count, list, replace, patch and delete calls. Count and list take no
 * arguments here, and where a field is named the replacement sets it to "replaced".
 */
using System;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Api;
using WelvoTo.VelriRen.Client.Company.Model;
using WelvoTo.VelriRen.Client.Finance.Api;
using WelvoTo.VelriRen.Client.Finance.Model;
using WelvoTo.VelriRen.Client.Internal.Api;
using WelvoTo.VelriRen.Client.Internal.Model;
using WelvoTo.VelriRen.Client.Marketing.Api;
using WelvoTo.VelriRen.Client.Marketing.Model;
using WelvoTo.VelriRen.Client.Procurement.Api;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Project.Api;
using WelvoTo.VelriRen.Client.Service.Api;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Time.Api;
using WelvoTo.VelriRen.Client.Time.Model;
using Xunit;
using CallbacksApi = WelvoTo.VelriRen.Client.System.Api.CallbacksApi;
using CallbackEntry = WelvoTo.VelriRen.Client.System.Model.CallbackEntry;
using ProjectRecord = WelvoTo.VelriRen.Client.Project.Model.Project;

namespace Tests
{
    /// <summary>
    /// One record job per module, through one of the module's Api classes.
    /// </summary>
    public class ModuleJobTests : StandInTest
    {
        [Fact]
        public void CompanyContactDepartmentJob()
        {
            var api = new ContactDepartmentsApi(Client);
            RecordJob("name", () => api.CreateDepartment(new ContactDepartment { Name = "Sales" }), id => api.GetDepartmentById(id),
                () => api.GetDepartmentsCount(), () => api.GetDepartments(), id => api.ReplaceDepartmentById(id, new ContactDepartment { Name = "replaced" }),
                (id, ops) => api.UpdateDepartmentById(id, ops), id => api.DeleteDepartmentById(id));
        }

        [Fact]
        public void FinanceCurrencyJob()
        {
            var api = new CurrenciesApi(Client);
            // CurrencyIdentifier is the named field here, not Name, since the currency is built
            // with only that property.
            RecordJob("currencyIdentifier", () => api.CreateCurrency(new Currency { CurrencyIdentifier = "EUR" }), id => api.GetCurrencyById(id),
                () => api.GetCurrenciesCount(), () => api.GetCurrencies(), id => api.ReplaceCurrencyById(id, new Currency { CurrencyIdentifier = "replaced" }),
                (id, ops) => api.UpdateCurrencyById(id, ops), id => api.DeleteCurrencyById(id));
        }

        [Fact]
        public void InternalIntegratorLoginJob()
        {
            var api = new IntegratorLoginsApi(Client);
            // Both the created and the replacing login carry a password beside the username, so
            // the replacement is as full as the original and only the username changes.
            RecordJob("username", () => api.CreateIntegratorlogin(new IntegratorLogin { Username = "robot", Password = "secret" }), id => api.GetIntegratorloginById(id),
                () => api.GetIntegratorloginsCount(), () => api.GetIntegratorlogins(), id => api.ReplaceIntegratorloginById(id, new IntegratorLogin { Username = "replaced", Password = "secret" }),
                (id, ops) => api.UpdateIntegratorloginById(id, ops), id => api.DeleteIntegratorloginById(id));
        }

        [Fact]
        public void MarketingGroupJob()
        {
            var api = new GroupsApi(Client);
            // Groups follow the department pattern: a Name of "Newsletter" replaced by "replaced".
            RecordJob("name", () => api.CreateGroup(new Group { Name = "Newsletter" }), id => api.GetGroupById(id),
                () => api.GetGroupsCount(), () => api.GetGroups(), id => api.ReplaceGroupById(id, new Group { Name = "replaced" }),
                (id, ops) => api.UpdateGroupById(id, ops), id => api.DeleteGroupById(id));
        }

        [Fact]
        public void ProcurementShipmentMethodJob()
        {
            var api = new ShipmentMethodsApi(Client);
            // Shipment methods are likewise keyed on Name, "Courier" before the replacement.
            RecordJob("name", () => api.CreateShipmentmethod(new ShipmentMethod { Name = "Courier" }), id => api.GetShipmentmethodById(id),
                () => api.GetShipmentmethodsCount(), () => api.GetShipmentmethods(), id => api.ReplaceShipmentmethodById(id, new ShipmentMethod { Name = "replaced" }),
                (id, ops) => api.UpdateShipmentmethodById(id, ops), id => api.DeleteShipmentmethodById(id));
        }

        [Fact]
        public void ProjectJob()
        {
            var api = new ProjectsApi(Client);
            // One factory builds both the created and the replacing project, so both carry the
            // same billing method, board, company and estimated dates and differ only in Name;
            // those dates have no DateTimeKind, unlike the UTC start in the time entry test.
            Func<string, ProjectRecord> project = name => new ProjectRecord { Name = name, BillingMethod = "FixedFee", Board = new ProjectBoardReference { Id = 1 },
                Company = new CompanyReference { Id = 2 }, EstimatedStart = new DateTime(2026, 1, 5), EstimatedEnd = new DateTime(2026, 3, 31) };
            RecordJob("name", () => api.CreateProject(project("Move")), id => api.GetProjectById(id),
                () => api.GetProjectsCount(), () => api.GetProjects(), id => api.ReplaceProjectById(id, project("replaced")),
                (id, ops) => api.UpdateProjectById(id, ops), id => api.DeleteProjectById(id));
        }

        [Fact]
        public void ServiceBoardJob()
        {
            var api = new BoardsApi(Client);
            // As with projects, the factory keeps LocationId 1 and BusinessUnitId 2 on both board
            // versions, so only Name changes.
            Func<string, Board> board = name => new Board { Name = name, LocationId = 1, BusinessUnitId = 2 };
            RecordJob("name", () => api.CreateBoard(board("Help desk")), id => api.GetBoardById(id),
                () => api.GetBoardsCount(), () => api.GetBoards(), id => api.ReplaceBoardById(id, board("replaced")),
                (id, ops) => api.UpdateBoardById(id, ops), id => api.DeleteBoardById(id));
        }

        [Fact]
        public void SystemCallbackJob()
        {
            var api = new CallbacksApi(Client);
            // Each callback carries the same ObjectId, Type and Level; only Url varies between the
            // created and the replacing entry.
            Func<string, CallbackEntry> callback = url => new CallbackEntry { Url = url, ObjectId = 1, Type = "ticket", Level = "owner" };
            RecordJob("url", () => api.CreateCallback(callback("https://example.org/hook")), id => api.GetCallbackById(id),
                () => api.GetCallbacksCount(), () => api.GetCallbacks(), id => api.ReplaceCallbackById(id, callback("replaced")),
                (id, ops) => api.UpdateCallbackById(id, ops), id => api.DeleteCallbackById(id));
        }

        [Fact]
        public void TimeEntryJob()
        {
            var api = new TimeEntriesApi(Client);
            // The replacement is this UTC start plus one hour, 09:00 UTC, so the change shows in
            // the time alone; the field name is null because the entry sets no text field to
            // filter on.
            var start = new DateTime(2026, 2, 2, 8, 0, 0, DateTimeKind.Utc);
            RecordJob(null, () => api.CreateEntry(new TimeEntry { TimeStart = start }), id => api.GetEntryById(id),
                () => api.GetEntriesCount(), () => api.GetEntries(), id => api.ReplaceEntryById(id, new TimeEntry { TimeStart = start.AddHours(1) }),
                (id, ops) => api.UpdateEntryById(id, ops), id => api.DeleteEntryById(id));
        }
    }
}

/*
 * Declares the ticket operations in async and blocking pairs. Alongside the usual list, create,
 * count and by-id replace, delete and patch calls, it has a search that takes its filter as a
 * FilterValues object, and several child collections of a ticket that are only read, each through
 * a paged list and a count. Configurations are the one child collection that can also be added to,
 * fetched and deleted by configId.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Collections;
using System.Linq;
using System.Net.Http;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Service.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    /// <summary>
    /// The tickets calls that TicketsApi implements; each blocking call has an async twin.
    /// </summary>
    public interface ITicketsApi
    {
        /// <summary>
        /// Defaults of null declared here apply to calls made through an ITicketsApi reference, as
        /// C# reads optional defaults from the static type at the call site.
        /// </summary>
        Task<Response> GetTicketsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetTickets(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateTicketAsync(Ticket ticket);
        Response CreateTicket(Ticket ticket);
        /// <summary>
        /// The count takes customFieldConditions in camel case while GetTickets spells it
        /// customfieldconditions, so a named argument has to match the method it is passed to.
        /// </summary>
        Task<Response> GetTicketsCountAsync(string conditions = null, string customFieldConditions = null);
        Response GetTicketsCount(string conditions = null, string customFieldConditions = null);
        /// <summary>
        /// Search takes its filter as an object rather than as condition strings, with optional
        /// paging.
        /// </summary>
        Task<Response> CreateSearchAsync(FilterValues filterValues, int? page = null, int? pageSize = null);
        Response CreateSearch(FilterValues filterValues, int? page = null, int? pageSize = null);
        Task<Response> GetTicketByIdAsync(int? id);
        Response GetTicketById(int? id);
        Task<Response> ReplaceTicketByIdAsync(int? id, Ticket ticket);
        Response ReplaceTicketById(int? id, Ticket ticket);
        Task<Response> DeleteTicketByIdAsync(int? id);
        Response DeleteTicketById(int? id);
        Task<Response> UpdateTicketByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateTicketById(int? id, IList<PatchOperation> operations);
        /// <summary>
        /// Child collection calls take only paging after the ticket id; there is no conditions or
        /// ordering argument for them.
        /// </summary>
        Task<Response> GetActivitiesAsync(int? id, int? page = null, int? pageSize = null);
        Response GetActivities(int? id, int? page = null, int? pageSize = null);
        Task<Response> GetActivitiesCountAsync(int? id);
        Response GetActivitiesCount(int? id);
        Task<Response> GetTimeentriesAsync(int? id, int? page = null, int? pageSize = null);
        Response GetTimeentries(int? id, int? page = null, int? pageSize = null);
        Task<Response> GetTimeentriesCountAsync(int? id);
        Response GetTimeentriesCount(int? id);
        Task<Response> GetScheduleentriesAsync(int? id, int? page = null, int? pageSize = null);
        Response GetScheduleentries(int? id, int? page = null, int? pageSize = null);
        Task<Response> GetScheduleentriesCountAsync(int? id);
        Response GetScheduleentriesCount(int? id);
        Task<Response> GetDocumentsAsync(int? id, int? page = null, int? pageSize = null);
        Response GetDocuments(int? id, int? page = null, int? pageSize = null);
        Task<Response> GetDocumentsCountAsync(int? id);
        Response GetDocumentsCount(int? id);
        Task<Response> GetProductsAsync(int? id, int? page = null, int? pageSize = null);
        Response GetProducts(int? id, int? page = null, int? pageSize = null);
        Task<Response> GetProductsCountAsync(int? id);
        Response GetProductsCount(int? id);
        Task<Response> GetConfigurationsAsync(int? id, int? page = null, int? pageSize = null);
        Response GetConfigurations(int? id, int? page = null, int? pageSize = null);
        /// <summary>
        /// Adding a configuration takes a ConfigurationReference; configurations have no replace or
        /// patch call, only get and delete by configId.
        /// </summary>
        Task<Response> CreateConfigurationAsync(int? id, ConfigurationReference configuration);
        Response CreateConfiguration(int? id, ConfigurationReference configuration);
        Task<Response> GetConfigurationsCountAsync(int? id);
        Response GetConfigurationsCount(int? id);
        Task<Response> GetConfigByIdAsync(int? id, int? configId);
        Response GetConfigById(int? id, int? configId);
        Task<Response> DeleteConfigByIdAsync(int? id, int? configId);
        Response DeleteConfigById(int? id, int? configId);
    }
}

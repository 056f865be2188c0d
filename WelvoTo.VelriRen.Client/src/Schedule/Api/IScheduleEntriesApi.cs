using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Schedule.Model;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;


namespace WelvoTo.VelriRen.Client.Schedule.Api
{
    /// <summary>
    /// Contract for schedule entries, a top-level collection in the schedule namespace that uses
    /// the Schedule.Model types. Each operation has a Task&lt;Response&gt; form and a Response form
    /// with the same parameters, which must be changed together and in every implementing class.
    /// The list methods default all filters and paging values to null. The count methods accept
    /// conditions only, so a count is consistent with a listing only when both use the same
    /// conditions and the other filters are null. For example, 58 entries at pageSize 25 gives
    /// three pages, the last holding 8. The existing remarks set out the fields a ScheduleEntry
    /// needs for Create. The signature accepts any ScheduleEntry, so those requirements are not
    /// checked at compile time. Ids are int?. Replace sends a full ScheduleEntry, while Update
    /// sends an IList&lt;PatchOperation&gt; that may change one or more fields.
    /// </summary>
    public interface IScheduleEntriesApi
    {
        /// <summary>
        /// Used to return all of the the existing schedule entries.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// 
        /// orderBy - allows for sorting by one or multiple columns using the format orderBy=field1 [asc | desc], field2 [asc | desc]
        ///  
        /// childconditions - allows for sub lists to be filtered using conditions allowing comparisons between list objects
        ///  
        /// customfieldconditions -  allows for single value custom fields to be conditioned. Conditions will not work on custom fields in named lists or if the custom field type is a document.
        /// When using the conditions, orderBy, customFieldConditions and childconditions query parameters, you should view how these parameters work here
        /// </summary>
        Task<Response> GetEntriesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        /// <summary>
        /// Used to return all of the the existing schedule entries.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// 
        /// orderBy - allows for sorting by one or multiple columns using the format orderBy=field1 [asc | desc], field2 [asc | desc]
        ///  
        /// childconditions - allows for sub lists to be filtered using conditions allowing comparisons between list objects
        ///  
        /// customfieldconditions -  allows for single value custom fields to be conditioned. Conditions will not work on custom fields in named lists or if the custom field type is a document.
        /// When using the conditions, orderBy, customFieldConditions and childconditions query parameters, you should view how these parameters work here
        /// </summary>
        Response GetEntries(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        /// <summary>
        /// Used to create a new schedule entry. A schedule entry consists of a date, an activity, or an event, a member and one or more schedule work types in
        /// the form of "where" schedule entries.
        /// 
        /// To create a schedule entry, one must provide a valid object, valid member, a datestart, dateend, and duration as defaults. One must then provide a list
        /// of where schedulings with valid objects, valid members, whoFlag set to false and scheduleType of 'w'. If the entity is a project then the entity type
        /// must also be defined at project/ticket.
        /// </summary>
        Task<Response> CreateEntryAsync(ScheduleEntry scheduleEntry);
        
        /// <summary>
        /// Used to create a new schedule entry. A schedule entry consists of a date, an activity, or an event, a member and one or more schedule work types in
        /// the form of "where" schedule entries.
        /// 
        /// To create a schedule entry, one must provide a valid object, valid member, a datestart, dateend, and duration as defaults. One must then provide a list
        /// of where schedulings with valid objects, valid members, whoFlag set to false and scheduleType of 'w'. If the entity is a project then the entity type
        /// must also be defined at project/ticket.
        /// </summary>
        Response CreateEntry(ScheduleEntry scheduleEntry);

        /// <summary>
        /// Used to return a count of all existing types of schedule entries. This is useful when looking to calculate pagination counts.
        /// </summary>
        Task<Response> GetEntriesCountAsync(string conditions = null);
        
        /// <summary>
        /// Used to return a count of all existing types of schedule entries. This is useful when looking to calculate pagination counts.
        /// </summary>
        Response GetEntriesCount(string conditions = null);

        /// <summary>
        /// Used to return the specified schedule entry.
        /// </summary>
        Task<Response> GetEntryByIdAsync(int? id);
        
        /// <summary>
        /// Used to return the specified schedule entry.
        /// </summary>
        Response GetEntryById(int? id);

        /// <summary>
        /// Used to replace the specified schedule entry. We recommend using the PATCH method instead.
        /// </summary>
        Task<Response> ReplaceEntryByIdAsync(int? id, ScheduleEntry scheduleEntry);
        
        /// <summary>
        /// Used to replace the specified schedule entry. We recommend using the PATCH method instead.
        /// </summary>
        Response ReplaceEntryById(int? id, ScheduleEntry scheduleEntry);

        /// <summary>
        /// Used to remove the schedule entry.
        /// </summary>
        Task<Response> DeleteEntryByIdAsync(int? id);
        
        /// <summary>
        /// Used to remove the schedule entry.
        /// </summary>
        Response DeleteEntryById(int? id);

        /// <summary>
        /// Used to update a single or multiple fields for a specified schedule entry. This method is recommended when updating one or more fields.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/schedule/entries/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Task<Response> UpdateEntryByIdAsync(int? id, IList<PatchOperation> operations);
        
        /// <summary>
        /// Used to update a single or multiple fields for a specified schedule entry. This method is recommended when updating one or more fields.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/schedule/entries/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Response UpdateEntryById(int? id, IList<PatchOperation> operations);
    }
}

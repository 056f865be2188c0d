using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Schedule.Model;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;


namespace WelvoTo.VelriRen.Client.Schedule.Api
{
    /// <summary>
    /// Contract for schedule statuses, a top-level collection addressed by a single id. Its member
    /// names are the same as those of IOpportunityStatusesApi and IOrderStatusesApi, but it uses
    /// the ScheduleStatus model. A class implementing more than one of these interfaces must use
    /// explicit interface implementation for the Create and Replace members, whose parameter types
    /// differ, and for the members whose signatures are identical. Each operation is paired as
    /// Task&lt;Response&gt; and Response with matching parameters, and both members of a pair must
    /// stay in step. The list methods take four optional filter strings plus page and pageSize, all
    /// null by default. The count methods accept conditions only. For example, 8 statuses at
    /// pageSize 3 gives three pages, the last holding 2, but only when the listing used the same
    /// conditions and left the other filters null. Replace sends a whole ScheduleStatus, while
    /// Update sends an IList&lt;PatchOperation&gt;.
    /// </summary>
    public interface IScheduleStatusesApi
    {
        /// <summary>
        /// Used to return a list of all existing schedule statuses.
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
        Task<Response> GetStatusesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        /// <summary>
        /// Used to return a list of all existing schedule statuses.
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
        Response GetStatuses(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        /// <summary>
        /// Used to create a new schedule status.
        /// </summary>
        Task<Response> CreateStatusAsync(ScheduleStatus scheduleStatus);
        
        /// <summary>
        /// Used to create a new schedule status.
        /// </summary>
        Response CreateStatus(ScheduleStatus scheduleStatus);

        /// <summary>
        /// Used to return a count of all existing statuses of schedule entries. This is useful when looking to calculate pagination counts.
        /// </summary>
        Task<Response> GetStatusesCountAsync(string conditions = null);
        
        /// <summary>
        /// Used to return a count of all existing statuses of schedule entries. This is useful when looking to calculate pagination counts.
        /// </summary>
        Response GetStatusesCount(string conditions = null);

        /// <summary>
        /// Used to return the specified schedule status.
        /// </summary>
        Task<Response> GetStatusByIdAsync(int? id);
        
        /// <summary>
        /// Used to return the specified schedule status.
        /// </summary>
        Response GetStatusById(int? id);

        /// <summary>
        /// Used to replace the specified schedule status. We recommend using the PATCH method instead.
        /// </summary>
        Task<Response> ReplaceStatusByIdAsync(int? id, ScheduleStatus scheduleStatus);
        
        /// <summary>
        /// Used to replace the specified schedule status. We recommend using the PATCH method instead.
        /// </summary>
        Response ReplaceStatusById(int? id, ScheduleStatus scheduleStatus);

        /// <summary>
        /// Used to remove the specified schedule status.
        /// </summary>
        Task<Response> DeleteStatusByIdAsync(int? id);
        
        /// <summary>
        /// Used to remove the specified schedule status.
        /// </summary>
        Response DeleteStatusById(int? id);

        /// <summary>
        /// Used to update a single or multiple fields for the specified schedule status. This method is recommended when updating one or more fields.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/schedule/statuses/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Task<Response> UpdateStatusByIdAsync(int? id, IList<PatchOperation> operations);
        
        /// <summary>
        /// Used to update a single or multiple fields for the specified schedule status. This method is recommended when updating one or more fields.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/schedule/statuses/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Response UpdateStatusById(int? id, IList<PatchOperation> operations);
    }
}

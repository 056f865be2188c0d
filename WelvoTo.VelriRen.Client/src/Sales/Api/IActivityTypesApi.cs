using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;


namespace WelvoTo.VelriRen.Client.Sales.Api
{
    public interface IActivityTypesApi
    {
        /// <summary>
        /// Used to return all existing activity types.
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
        Task<Response> GetTypesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        /// <summary>
        /// Used to return all existing activity types.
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
        Response GetTypes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        /// <summary>
        /// Used to create a new activity type.
        /// </summary>
        Task<Response> CreateTypeAsync(ActivityType activityType);
        
        /// <summary>
        /// Used to create a new activity type.
        /// </summary>
        Response CreateType(ActivityType activityType);

        /// <summary>
        /// Used to return a count of all existing activity types. This is useful when looking to calculate pagination counts.
        /// </summary>
        Task<Response> GetTypesCountAsync(string conditions = null);
        
        /// <summary>
        /// Used to return a count of all existing activity types. This is useful when looking to calculate pagination counts.
        /// </summary>
        Response GetTypesCount(string conditions = null);

        /// <summary>
        /// Used to return the specified activity type.
        /// </summary>
        Task<Response> GetTypeByIdAsync(int? id);
        
        /// <summary>
        /// Used to return the specified activity type.
        /// </summary>
        Response GetTypeById(int? id);

        /// <summary>
        /// Used to replace the specified activity type. We recommend using the PATCH method instead.
        /// </summary>
        Task<Response> ReplaceTypeByIdAsync(int? id, ActivityType activityType);

        /// <summary>
        /// Used to replace the specified activity type. We recommend using the PATCH method instead.
        /// </summary>
        Response ReplaceTypeById(int? id, ActivityType activityType);

        /// <summary>
        /// Used to remove the specified activity type.
        /// </summary>
        Task<Response> DeleteTypeByIdAsync(int? id);

        /// <summary>
        /// Used to remove the specified activity type.
        /// </summary>
        Response DeleteTypeById(int? id);

        /// <summary>
        /// Used to update a single field for the specified type. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/activityTypes/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Task<Response> UpdateTypeByIdAsync(int? id, IList<PatchOperation> operations);

        /// <summary>
        /// Used to update a single field for the specified type. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/activityTypes/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Response UpdateTypeById(int? id, IList<PatchOperation> operations);
    }
}

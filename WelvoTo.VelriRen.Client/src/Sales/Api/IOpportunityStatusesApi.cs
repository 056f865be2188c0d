using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;


namespace WelvoTo.VelriRen.Client.Sales.Api
{
    public interface IOpportunityStatusesApi
    {
        /// <summary>
        /// Used to return all existing opportunity statuses.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        ///  
        /// orderBy - allows for sorting by one or multiple columns using the format orderBy=field1 [asc | desc], field2 [asc | desc]
        ///  
        /// childconditions - allows for sub lists to be filtered using conditions allowing comparisons between list objects
        ///  
        /// customfieldconditions -  allows for single value custom fields to be conditioned. Conditions will not work on custom fields in named lists or if the custom field type is a document.
        /// Within the customFieldsConditions, the custom field token, shown in red, can be found by submitting a GET request to the URI
        /// /v4_6_release/apis/3.0/company/companies/21/customFields where 21 is the company id. Then a single custom field needs to be obtained by submitting a GET request to the URI 
        /// /v4_6_release/apis/3.0/company/companies/21/customFields/1 where 21 is the company id and 1 is the custom field id.
        /// The record metadata for the given custom field and record pair is returned, where 1 is the custom field definition, “record_custom_1” is the resource path and “pk4” is the 
        /// custom field token.
        /// When using the conditions, orderBy, customFieldConditions and childconditions query parameters, you should view how these parameters work here
        /// </summary>
        Task<Response> GetStatusesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        /// <summary>
        /// Used to return all existing opportunity statuses.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        ///  
        /// orderBy - allows for sorting by one or multiple columns using the format orderBy=field1 [asc | desc], field2 [asc | desc]
        ///  
        /// childconditions - allows for sub lists to be filtered using conditions allowing comparisons between list objects
        ///  
        /// customfieldconditions -  allows for single value custom fields to be conditioned. Conditions will not work on custom fields in named lists or if the custom field type is a document.
        /// Within the customFieldsConditions, the custom field token, shown in red, can be found by submitting a GET request to the URI
        /// /v4_6_release/apis/3.0/company/companies/21/customFields where 21 is the company id. Then a single custom field needs to be obtained by submitting a GET request to the URI 
        /// /v4_6_release/apis/3.0/company/companies/21/customFields/1 where 21 is the company id and 1 is the custom field id.
        /// The record metadata for the given custom field and record pair is returned, where 1 is the custom field definition, “record_custom_1” is the resource path and “pk4” is the 
        /// custom field token.
        /// When using the conditions, orderBy, customFieldConditions and childconditions query parameters, you should view how these parameters work here
        /// </summary>
        Response GetStatuses(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        /// <summary>
        /// Used to create a new opportunity status.
        /// </summary>
        Task<Response> CreateStatusAsync(OpportunityStatus status);
        
        /// <summary>
        /// Used to create a new opportunity status.
        /// </summary>
        Response CreateStatus(OpportunityStatus status);

        /// <summary>
        /// Used to return a count of all existing opportunity statuses. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// </summary>
        Task<Response> GetStatusesCountAsync(string conditions = null);
        
        /// <summary>
        /// Used to return a count of all existing opportunity statuses. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// </summary>
        Response GetStatusesCount(string conditions = null);

        /// <summary>
        /// Used to return the specified opportunity status.
        /// </summary>
        Task<Response> GetStatusByIdAsync(int? id);

        /// <summary>
        /// Used to return the specified opportunity status.
        /// </summary>
        Response GetStatusById(int? id);

        /// <summary>
        /// Used to replace the specified opportunity status. We recommend using the PATCH method instead.
        /// </summary>
        Task<Response> ReplaceStatusByIdAsync(int? id, OpportunityStatus status);

        /// <summary>
        /// Used to replace the specified opportunity status. We recommend using the PATCH method instead.
        /// </summary>
        Response ReplaceStatusById(int? id, OpportunityStatus status);

        /// <summary>
        /// Used to remove the specified opportunity status.
        /// </summary>
        Task<Response> DeleteStatusByIdAsync(int? id);

        /// <summary>
        /// Used to remove the specified opportunity status.
        /// </summary>
        Response DeleteStatusById(int? id);

        /// <summary>
        /// Used to update a single field for the specified opportunity status. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/opportunities/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Task<Response> UpdateStatusByIdAsync(int? id, IList<PatchOperation> operations);

        /// <summary>
        /// Used to update a single field for the specified opportunity status. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/opportunities/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Response UpdateStatusById(int? id, IList<PatchOperation> operations);
    }
}

using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;


namespace WelvoTo.VelriRen.Client.Sales.Api
{
    /// <summary>
    /// Contract for order statuses, a top-level collection addressed by one id. Its member names
    /// match those of IOpportunityStatusesApi and IScheduleStatusesApi, but it uses the OrderStatus
    /// model. Implementing several of these interfaces in one class requires explicit interface
    /// implementation for the Create and Replace members, whose parameter types differ, and for the
    /// members whose signatures are identical. Every operation is paired as Task&lt;Response&gt;
    /// and Response with matching parameters, and both members of a pair must be changed together.
    /// The list methods default all six optional arguments to null. The count methods accept
    /// conditions only, so page totals line up with listings only when the same conditions string
    /// is used and the other filters are null. For example, 6 statuses at pageSize 5 gives two
    /// pages, the second holding one. Replace sends a full OrderStatus. Update sends an
    /// IList&lt;PatchOperation&gt;, which per the existing remarks may carry one or several field
    /// changes.
    /// </summary>
    public interface IOrderStatusesApi
    {
        /// <summary>
        /// Used to return all existing order statuses.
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
        /// Used to return all existing order statuses.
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
        /// Used to create a new order status.
        /// </summary>
        Task<Response> CreateStatusAsync(OrderStatus status);
        
        /// <summary>
        /// Used to create a new order status.
        /// </summary>
        Response CreateStatus(OrderStatus status);

        /// <summary>
        /// Used to return a count of all existing order statuses. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// </summary>
        Task<Response> GetStatusesCountAsync(string conditions = null);
        
        /// <summary>
        /// Used to return a count of all existing order statuses. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// </summary>
        Response GetStatusesCount(string conditions = null);

        /// <summary>
        /// Used to get the specified order status.
        /// </summary>
        Task<Response> GetStatusByIdAsync(int? id);
        
        /// <summary>
        /// Used to get the specified order status.
        /// </summary>
        Response GetStatusById(int? id);

        /// <summary>
        /// Used to replace the specified order status. We recommend using the PATCH method instead.
        /// </summary>
        Task<Response> ReplaceStatusByIdAsync(int? id, OrderStatus status);
        
        /// <summary>
        /// Used to replace the specified order status. We recommend using the PATCH method instead.
        /// </summary>
        Response ReplaceStatusById(int? id, OrderStatus status);

        /// <summary>
        /// Used to remove the specified order status.
        /// </summary>
        Task<Response> DeleteStatusByIdAsync(int? id);
        
        /// <summary>
        /// Used to remove the specified order status.
        /// </summary>
        Response DeleteStatusById(int? id);

        /// <summary>
        /// Used to update a single or multiple fields for the specified order status. This method is recommended when updating one or more fields.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/orders/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// Most circumstances will only be updating one field at a time via a patch. 
        /// </summary>
        Task<Response> UpdateStatusByIdAsync(int? id, IList<PatchOperation> operations);
        
        /// <summary>
        /// Used to update a single or multiple fields for the specified order status. This method is recommended when updating one or more fields.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/orders/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// Most circumstances will only be updating one field at a time via a patch. 
        /// </summary>
        Response UpdateStatusById(int? id, IList<PatchOperation> operations);
    }
}

using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;


namespace WelvoTo.VelriRen.Client.Sales.Api
{
    /// <summary>
    /// Contract for sales orders as a top-level collection. Each operation has an awaitable
    /// Task&lt;Response&gt; form and a blocking Response form with identical parameters, and
    /// signature changes must be applied to both and to every implementation. The list methods
    /// default conditions, orderBy, childconditions, customfieldconditions, page and pageSize to
    /// null. The count methods take customFieldConditions in addition to conditions, spelled
    /// differently from the list methods' customfieldconditions. Callers passing it by name must
    /// use the spelling of the method they call, and a count matches a listing only when both
    /// strings are the same and childconditions is null. For example, 205 orders at pageSize 100
    /// gives three pages, the last holding 5. Per the existing remarks, Create needs warehouse,
    /// location and company set on the Order. Nothing in this contract enforces that, so an Order
    /// missing them still compiles. Ids are int?. Replace sends a whole Order, while Update sends
    /// an IList&lt;PatchOperation&gt;.
    /// </summary>
    public interface IOrdersApi
    {
        /// <summary>
        /// Used to return all existing orders.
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
        Task<Response> GetOrdersAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        /// <summary>
        /// Used to return all existing orders.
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
        Response GetOrders(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        /// <summary>
        /// Used to create a new order.
        /// 
        /// Please note that warehouse, location and company are required.
        /// </summary>
        Task<Response> CreateOrderAsync(Order order);
        
        /// <summary>
        /// Used to create a new order.
        /// 
        /// Please note that warehouse, location and company are required.
        /// </summary>
        Response CreateOrder(Order order);

        /// <summary>
        /// Used to return a count of all existing orders. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// </summary>
        Task<Response> GetOrdersCountAsync(string conditions = null, string customFieldConditions = null);
        
        /// <summary>
        /// Used to return a count of all existing orders. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// </summary>
        Response GetOrdersCount(string conditions = null, string customFieldConditions = null);

        /// <summary>
        /// Used to return the specified order.
        /// </summary>
        Task<Response> GetOrderByIdAsync(int? id);
        
        /// <summary>
        /// Used to return the specified order.
        /// </summary>
        Response GetOrderById(int? id);

        /// <summary>
        /// Used to replace the specified order. We recommend using the PATCH method instead.
        /// </summary>
        Task<Response> ReplaceOrderByIdAsync(int? id, Order order);
        
        /// <summary>
        /// Used to replace the specified order. We recommend using the PATCH method instead.
        /// </summary>
        Response ReplaceOrderById(int? id, Order order);

        /// <summary>
        /// Used to remove the specified order.
        /// </summary>
        Task<Response> DeleteOrderByIdAsync(int? id);
        
        /// <summary>
        /// Used to remove the specified order.
        /// </summary>
        Response DeleteOrderById(int? id);

        /// <summary>
        /// Used to update a single or multiple fields for the specified order. This method is recommended when updating one or more fields.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/orders/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Task<Response> UpdateOrderByIdAsync(int? id, IList<PatchOperation> operations);
        
        /// <summary>
        /// Used to update a single or multiple fields for the specified order. This method is recommended when updating one or more fields.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/orders/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Response UpdateOrderById(int? id, IList<PatchOperation> operations);
    }
}

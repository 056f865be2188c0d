using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;


namespace WelvoTo.VelriRen.Client.Sales.Api
{
    /// <summary>
    /// Contract for opportunity types, a top-level collection with no parent id. It shares method
    /// names with IActivityTypesApi but uses the OpportunityType model. A class implementing both
    /// interfaces would therefore need explicit interface implementation for the Create and Replace
    /// members, whose parameter types differ, and for the members whose signatures match exactly.
    /// Each operation is declared as a Task&lt;Response&gt; form and a Response form with the same
    /// parameters, so both must change together. The list methods take four optional filter strings
    /// plus page and pageSize, all null by default. The count methods take conditions only. A page
    /// total therefore matches a listing only under the same conditions with the other filters left
    /// null. For example, 14 types at pageSize 10 gives two pages, the second holding 4. Ids are
    /// int?, so the compiler accepts null. Replace sends a whole OpportunityType, while Update
    /// sends an IList&lt;PatchOperation&gt;.
    /// </summary>
    public interface IOpportunityTypesApi
    {
        /// <summary>
        /// Used to return all existing opportunities orrttT.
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
        Task<Response> GetTypesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        /// <summary>
        /// Used to return all existing opportunities orrttT.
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
        Response GetTypes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        /// <summary>
        /// Used to create a new opportunity type.
        /// </summary>
        Task<Response> CreateTypeAsync(OpportunityType opportunityType);
        
        /// <summary>
        /// Used to create a new opportunity type.
        /// </summary>
        Response CreateType(OpportunityType opportunityType);

        /// <summary>
        /// Used to return a count of all existing opportunities types. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// </summary>
        Task<Response> GetTypesCountAsync(string conditions = null);
        
        /// <summary>
        /// Used to return a count of all existing opportunities types. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// </summary>
        Response GetTypesCount(string conditions = null);

        /// <summary>
        /// Used to return the specified opportunity type.
        /// </summary>
        Task<Response> GetTypeByIdAsync(int? id);

        /// <summary>
        /// Used to return the specified opportunity type.
        /// </summary>
        Response GetTypeById(int? id);

        /// <summary>
        /// Used to replace the specified opportunity type. We recommend using the PATCH method instead.
        /// </summary>
        Task<Response> ReplaceTypeByIdAsync(int? id, OpportunityType opportunityType);

        /// <summary>
        /// Used to replace the specified opportunity type. We recommend using the PATCH method instead.
        /// </summary>
        Response ReplaceTypeById(int? id, OpportunityType opportunityType);

        /// <summary>
        /// Used to remove the specified opportunity type.
        /// </summary>
        Task<Response> DeleteTypeByIdAsync(int? id);

        /// <summary>
        /// Used to remove the specified opportunity type.
        /// </summary>
        Response DeleteTypeById(int? id);

        /// <summary>
        /// Used to update a single field for the specified opportunity type. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/opportunities/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Task<Response> UpdateTypeByIdAsync(int? id, IList<PatchOperation> operations);

        /// <summary>
        /// Used to update a single field for the specified opportunity type. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/opportunities/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Response UpdateTypeById(int? id, IList<PatchOperation> operations);
    }
}

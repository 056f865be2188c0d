using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;


namespace WelvoTo.VelriRen.Client.Sales.Api
{
    /// <summary>
    /// Contract for the team associations of one opportunity. Every member takes the opportunity id
    /// first, and the by-id members add teamId. Both are int?, so transposing them compiles but
    /// addresses a different record. Each operation has a Task&lt;Response&gt; form and a Response
    /// form with identical parameters, and the two must be kept in step along with each
    /// implementing class. The list methods default all filter and paging arguments to null. The
    /// count methods take only the parent id and conditions, so page totals are consistent only
    /// with listings that used the same conditions string alone. For example, a count of 9 at
    /// pageSize 4 gives three pages, the last holding one team. Per the existing remarks, Create
    /// may bring a member into existence, and Delete removes only the association and needs an edit
    /// permission. Callers handling failures should expect Delete to be rejected for permission
    /// reasons, not only for a missing record. Replace sends a whole Team, while Update sends an
    /// IList&lt;PatchOperation&gt;.
    /// </summary>
    public interface IOpportunityTeamsApi
    {
        /// <summary>
        /// Used to return all teams associated with an opportunity.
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
        Task<Response> GetTeamAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        /// <summary>
        /// Used to return all teams associated with an opportunity.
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
        Response GetTeam(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        /// <summary>
        /// Used to create a new opportunity team association.
        /// 
        /// Please note that this API call will create a new member if one does not already exist
        /// </summary>
        Task<Response> CreateTeamAsync(int? id, Team team);
        
        /// <summary>
        /// Used to create a new opportunity team association.
        /// 
        /// Please note that this API call will create a new member if one does not already exist
        /// </summary>
        Response CreateTeam(int? id, Team team);

        /// <summary>
        /// Used to return a count of all teams associated with an opportunity. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// </summary>
        Task<Response> GetTeamCountAsync(int? id, string conditions = null);
        
        /// <summary>
        /// Used to return a count of all teams associated with an opportunity. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// </summary>
        Response GetTeamCount(int? id, string conditions = null);

        /// <summary>
        /// Used to return the specified opportunity team.
        /// </summary>
        Task<Response> GetTeamByIdAsync(int? id, int? teamId);

        /// <summary>
        /// Used to return the specified opportunity team.
        /// </summary>
        Response GetTeamById(int? id, int? teamId);

        /// <summary>
        /// Used to replace the specified opportunity team. We recommend using the PATCH method instead.
        /// </summary>
        Task<Response> ReplaceTeamByIdAsync(int? id, int? teamId, Team team);

        /// <summary>
        /// Used to replace the specified opportunity team. We recommend using the PATCH method instead.
        /// </summary>
        Response ReplaceTeamById(int? id, int? teamId, Team team);

        /// <summary>
        /// Used to remove the specified team association.
        /// 
        /// Please note that only the team association is deleted. The team member is not deleted. 
        /// Also, you must have the Sales - Edit Opportunities security permission assigned in order to delete opportunity team assocations.
        /// </summary>
        Task<Response> DeleteTeamByIdAsync(int? id, int? teamId);

        /// <summary>
        /// Used to remove the specified team association.
        /// 
        /// Please note that only the team association is deleted. The team member is not deleted. 
        /// Also, you must have the Sales - Edit Opportunities security permission assigned in order to delete opportunity team assocations.
        /// </summary>
        Response DeleteTeamById(int? id, int? teamId);

        /// <summary>
        /// Used to update a single field for the specified opportunity team. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/opportunities/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Task<Response> UpdateTeamByIdAsync(int? id, int? teamId, IList<PatchOperation> operations);

        /// <summary>
        /// Used to update a single field for the specified opportunity team. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/opportunities/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Response UpdateTeamById(int? id, int? teamId, IList<PatchOperation> operations);
    }
}

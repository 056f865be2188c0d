using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;


namespace WelvoTo.VelriRen.Client.Sales.Api
{
    /// <summary>
    /// Contract for opportunity ratings as a top-level collection: no parent id is taken, and each
    /// record is addressed by its own id. Each operation has a Task&lt;Response&gt; form and a
    /// Response form with identical parameters, so signature changes must be mirrored in both and
    /// in every implementing class. The list methods take four optional filter strings and optional
    /// page and pageSize, all defaulting to null, so callers can pass a subset by name. The count
    /// methods accept only conditions. A count therefore agrees with a listing only when the same
    /// conditions string is used and the other filters are left null. For example, a count of 12 at
    /// pageSize 5 gives three pages, the last with 2 ratings. Ids are int?, so a null id compiles;
    /// what the implementation does with it is not fixed here. Replace sends a whole
    /// OpportunityRating, while Update sends an IList&lt;PatchOperation&gt; naming individual
    /// fields.
    /// </summary>
    public interface IOpportunityRatingsApi
    {
        /// <summary>
        /// Used to return all existing opportunities ratings.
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
        Task<Response> GetRatingsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        /// <summary>
        /// Used to return all existing opportunities ratings.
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
        Response GetRatings(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        /// <summary>
        /// Used to create a new opportunity rating.
        /// </summary>
        Task<Response> CreateRatingAsync(OpportunityRating opportunityRating);
        
        /// <summary>
        /// Used to create a new opportunity rating.
        /// </summary>
        Response CreateRating(OpportunityRating opportunityRating);

        /// <summary>
        /// Used to return a count of all existing opportunities ratings. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// </summary>
        Task<Response> GetRatingsCountAsync(string conditions = null);
        
        /// <summary>
        /// Used to return a count of all existing opportunities ratings. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// </summary>
        Response GetRatingsCount(string conditions = null);

        /// <summary>
        /// Used to return the specified opportunity rating.
        /// </summary>
        Task<Response> GetRatingByIdAsync(int? id);

        /// <summary>
        /// Used to return the specified opportunity rating.
        /// </summary>
        Response GetRatingById(int? id);

        /// <summary>
        /// Used to replace the specified opportunity rating. We recommend using the PATCH method instead.
        /// </summary>
        Task<Response> ReplaceRatingByIdAsync(int? id, OpportunityRating opportunityRating);

        /// <summary>
        /// Used to replace the specified opportunity rating. We recommend using the PATCH method instead.
        /// </summary>
        Response ReplaceRatingById(int? id, OpportunityRating opportunityRating);

        /// <summary>
        /// Used to remove the specified opportunity rating.
        /// </summary>
        Task<Response> DeleteRatingByIdAsync(int? id);

        /// <summary>
        /// Used to remove the specified opportunity rating.
        /// </summary>
        Response DeleteRatingById(int? id);

        /// <summary>
        /// Used to update a single field for the specified opportunity rating. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/opportunities/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Task<Response> UpdateRatingByIdAsync(int? id, IList<PatchOperation> operations);

        /// <summary>
        /// Used to update a single field for the specified opportunity rating. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/opportunities/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Response UpdateRatingById(int? id, IList<PatchOperation> operations);
    }
}

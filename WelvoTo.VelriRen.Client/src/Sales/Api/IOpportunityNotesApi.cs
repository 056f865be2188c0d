using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;


namespace WelvoTo.VelriRen.Client.Sales.Api
{
    /// <summary>
    /// Contract for the notes of one opportunity. Every member takes the opportunity id first, and
    /// the by-id members take noteId second. Both are int?, so argument order is not checked by
    /// type. Each operation is offered as an awaitable Task&lt;Response&gt; method and a blocking
    /// Response method with the same parameters, and changes to either must be carried over to the
    /// other and to every implementation. The list methods default conditions, orderBy,
    /// childconditions, customfieldconditions, page and pageSize to null, allowing callers to name
    /// only what they use. The count methods accept the parent id and conditions only. A page total
    /// derived from a count is reliable only for listings filtered by that same conditions string.
    /// For example, 45 notes at pageSize 20 gives pages 1 to 3, the last holding 5. Replace takes a
    /// full OpportunityNote, while Update takes an IList&lt;PatchOperation&gt; that changes only
    /// the named fields.
    /// </summary>
    public interface IOpportunityNotesApi
    {
        /// <summary>
        /// Used to return all notes associated with an opportunity.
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
        Task<Response> GetNotesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        /// <summary>
        /// Used to return all notes associated with an opportunity.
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
        Response GetNotes(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        /// <summary>
        /// Used to create a new opportunity note.
        /// </summary>
        Task<Response> CreateNoteAsync(int? id, OpportunityNote note);
        
        /// <summary>
        /// Used to create a new opportunity note.
        /// </summary>
        Response CreateNote(int? id, OpportunityNote note);

        /// <summary>
        /// Used to return a count of all existing opportunities notes. This is useful when looking to calculate pagination counts.
        /// </summary>
        Task<Response> GetNotesCountAsync(int? id, string conditions = null);
        
        /// <summary>
        /// Used to return a count of all existing opportunities notes. This is useful when looking to calculate pagination counts.
        /// </summary>
        Response GetNotesCount(int? id, string conditions = null);

        /// <summary>
        /// Used to return the specified opportunity note.
        /// </summary>
        Task<Response> GetNoteByIdAsync(int? id, int? noteId);

        /// <summary>
        /// Used to return the specified opportunity note.
        /// </summary>
        Response GetNoteById(int? id, int? noteId);

        /// <summary>
        /// Used to replace the specified opportunity note. We recommend using the PATCH method instead.
        /// </summary>
        Task<Response> ReplaceNoteByIdAsync(int? id, int? noteId, OpportunityNote note);

        /// <summary>
        /// Used to replace the specified opportunity note. We recommend using the PATCH method instead.
        /// </summary>
        Response ReplaceNoteById(int? id, int? noteId, OpportunityNote note);

        /// <summary>
        /// Used to remove the specified opportunity note.
        /// </summary>
        Task<Response> DeleteNoteByIdAsync(int? id, int? noteId);

        /// <summary>
        /// Used to remove the specified opportunity note.
        /// </summary>
        Response DeleteNoteById(int? id, int? noteId);

        /// <summary>
        /// Used to update a single field for the specified opportunity note. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/opportunities/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Task<Response> UpdateNoteByIdAsync(int? id, int? noteId, IList<PatchOperation> operations);

        /// <summary>
        /// Used to update a single field for the specified opportunity note. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/opportunities/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Response UpdateNoteById(int? id, int? noteId, IList<PatchOperation> operations);
    }
}

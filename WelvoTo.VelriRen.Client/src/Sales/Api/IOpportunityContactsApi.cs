using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;


namespace WelvoTo.VelriRen.Client.Sales.Api
{
    public interface IOpportunityContactsApi
    {
        /// <summary>
        /// Used to return all contacts associated to an opportunity.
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
        Task<Response> GetContactsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        /// <summary>
        /// Used to return all contacts associated to an opportunity.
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
        Response GetContacts(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        /// <summary>
        /// Used to create a new opportunity contact association.
        /// 
        /// Please note that this API call will create a new contact if one does not already exist.
        /// Also when creating a new contact instead of linking, the following default values will be set for the new contact: inactiveFlag = false and marriedFlag=false
        /// </summary>
        Task<Response> CreateContactAsync(int? id, OpportunityContact opportunityContact);
        
        /// <summary>
        /// Used to create a new opportunity contact association.
        /// 
        /// Please note that this API call will create a new contact if one does not already exist.
        /// Also when creating a new contact instead of linking, the following default values will be set for the new contact: inactiveFlag = false and marriedFlag=false
        /// </summary>
        Response CreateContact(int? id, OpportunityContact opportunityContact);

        /// <summary>
        /// Used to return a count of all contacts associated to an opportunity. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// </summary>
        Task<Response> GetContactsCountAsync(int? id, string conditions = null);
        
        /// <summary>
        /// Used to return a count of all contacts associated to an opportunity. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// </summary>
        Response GetContactsCount(int? id, string conditions = null);

        /// <summary>
        /// Used to get contacts of a specific opportunity.
        /// </summary>
        Task<Response> GetContactByIdAsync(int? id, int? contactId);

        /// <summary>
        /// Used to get contacts of a specific opportunity.
        /// </summary>
        Response GetContactById(int? id, int? contactId);

        /// <summary>
        /// Used to modify an existing opportunity contact association.
        /// 
        /// Most updates to the opportunity_contact will also affect the underlying contact. 
        /// Please note that you must be denied Manage - CRM - Contact Delete in security roles in order to edit key fields below for the contact. 
        /// 
        /// Key contact fields (such as first name) may be updated through this method because the contact is key to an opportunity while it is still in open status. 
        /// When the contact key fields are changed, and the opportunity is then closed, an email will be sent to notify the user that the contact for the opportunity has 
        /// changed and they will be able to use the contact conversion history to see the change.
        /// </summary>
        Task<Response> ReplaceContactByIdAsync(int? id, int? contactId, OpportunityContact opportunityContact);

        /// <summary>
        /// Used to modify an existing opportunity contact association.
        /// 
        /// Most updates to the opportunity_contact will also affect the underlying contact. 
        /// Please note that you must be denied Manage - CRM - Contact Delete in security roles in order to edit key fields below for the contact. 
        /// 
        /// Key contact fields (such as first name) may be updated through this method because the contact is key to an opportunity while it is still in open status. 
        /// When the contact key fields are changed, and the opportunity is then closed, an email will be sent to notify the user that the contact for the opportunity has 
        /// changed and they will be able to use the contact conversion history to see the change.
        /// </summary>
        Response ReplaceContactById(int? id, int? contactId, OpportunityContact opportunityContact);

        /// <summary>
        /// Used to remove the specified contact association.
        /// 
        /// Please note that only the association is deleted. The actual contact is not deleted.
        /// </summary>
        Task<Response> DeleteContactByIdAsync(int? id, int? contactId);

        /// <summary>
        /// Used to remove the specified contact association.
        /// 
        /// Please note that only the association is deleted. The actual contact is not deleted.
        /// </summary>
        Response DeleteContactById(int? id, int? contactId);

        /// <summary>
        /// Used to update a single field for the specified opportunity. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/opportunities/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// 
        /// Most updates to the opportunity_contact will also affect the underlying contact. 
        /// 
        /// Please note that you must be denied Manage - CRM - Contact Delete in security roles in order to edit key fields below for the contact.
        /// Key contact fields (such as first name) may be updated through this method because the contact is key to an opportunity while it is still in open status. 
        /// When the contact key fields are changed, and the opportunity is then closed, an email will be sent to notify the user that the contact for the 
        /// opportunity has changed and they will be able to use the contact conversion history to see the change.
        /// </summary>
        Task<Response> UpdateContactByIdAsync(int? id, int? contactId, IList<PatchOperation> operations);

        /// <summary>
        /// Used to update a single field for the specified opportunity. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/opportunities/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// 
        /// Most updates to the opportunity_contact will also affect the underlying contact. 
        /// 
        /// Please note that you must be denied Manage - CRM - Contact Delete in security roles in order to edit key fields below for the contact.
        /// Key contact fields (such as first name) may be updated through this method because the contact is key to an opportunity while it is still in open status. 
        /// When the contact key fields are changed, and the opportunity is then closed, an email will be sent to notify the user that the contact for the 
        /// opportunity has changed and they will be able to use the contact conversion history to see the change.
        /// </summary>
        Response UpdateContactById(int? id, int? contactId, IList<PatchOperation> operations);
    }
}

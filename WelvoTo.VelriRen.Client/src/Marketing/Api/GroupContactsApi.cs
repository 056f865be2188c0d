using WelvoTo.VelriRen.Client.Common;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;
using WelvoTo.VelriRen.Client.Marketing.Model;
using System;
using System.Collections.Generic;


namespace WelvoTo.VelriRen.Client.Marketing.Api
{
  /// <summary>
  /// Wraps the group-to-contact endpoints under /marketing/groups/{id}/contacts. Required inputs
  /// are checked locally and rejected with ApiException 400 before any request is made.
  /// </summary>
  public class GroupContactsApi : IGroupContactsApi
  {
    /// <summary>
    /// The API client.
    /// </summary>
    private ApiClient _apiClient;

    /// <summary>
    /// The client is kept without a null check, so a null client fails only when a call is made.
    /// </summary>
    public GroupContactsApi(ApiClient apiClient)
    {
      _apiClient = apiClient;
    }

    /// <remarks>
    /// gets contacts of group
    /// </remarks>
    /// <param name="id">group id</param>
    /// <param name="conditions">* Optional Conditions (URL Encoding of Operators)</param>
    /// <param name="orderBy">* Optional asc, desc (URL Encoding of Operators)</param>
    /// <param name="childconditions">* Optional Child Conditions - ie. name/contact='test' (URL Encoding of Operators)</param>
    /// <param name="customfieldconditions">* Optional Custom Field Conditions - ie. id=1 AND caption='name' AND value='test' (URL Encoding of Operators)</param>
    /// <param name="page">* Optional Page </param>
    /// <param name="pageSize">* Optional pageSize (Number of results per page) </param>
    public async System.Threading.Tasks.Task<Response> GetContactsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
    {
      // verify the required parameter 'id' is set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      // Every missing name is collected first, so a single exception reports all of them.
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

      var path = "/marketing/groups/{id}/contacts";
      // The nullable id is non-null past the check; id 7 gives /marketing/groups/7/contacts.
      path = path.Replace("{" + "id" + "}", id.ToString());
      var httpMethod = "GET";

      // query params
      var queryParams = new Dictionary<String, String>();
      // Null filters are left out of the query; empty strings are still sent.
      if (conditions != null) queryParams.Add("conditions", conditions);
      if (orderBy != null) queryParams.Add("orderBy", orderBy);
      if (childconditions != null) queryParams.Add("childconditions", childconditions);
      if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
      // Paging values are sent as decimal text, for example page=2 and pageSize=50.
      if (page != null) queryParams.Add("page", page.ToString());
      if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, null);

    }

    /// <remarks>
    /// gets contacts of group
    /// </remarks>
    /// <param name="id">group id</param> 
    /// <param name="conditions">* Optional Conditions (URL Encoding of Operators)</param>
    /// <param name="orderBy">* Optional asc, desc (URL Encoding of Operators)</param>
    /// <param name="childconditions">* Optional Child Conditions - ie. name/contact='test' (URL Encoding of Operators)</param>
    /// <param name="customfieldconditions">* Optional Custom Field Conditions - ie. id=1 AND caption='name' AND value='test' (URL Encoding of Operators)</param>
    /// <param name="page">* Optional Page </param>
    /// <param name="pageSize">* Optional pageSize (Number of results per page) </param>
    public Response GetContacts(int? id,string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null)
    {
      // Blocking on Result turns the validation ApiException into an AggregateException for the
      // caller.
      return GetContactsAsync(id,conditions,orderBy,childconditions,customfieldconditions,page,pageSize).Result;
    }
    /// <remarks>
    /// Add contact to group for marketing
    /// </remarks>
    /// <param name="id">id for group</param> 
    /// <param name="marketingContact"></param>
    public async System.Threading.Tasks.Task<Response> CreateContactAsync(int? id, MarketingContact marketingContact)
    {
      // verify the required parameters 'id' and 'marketingContact' are set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      if (marketingContact == null) missingParams.Add("marketingContact");
      // The null check on the contact runs before its fields are read, which keeps the next check
      // from dereferencing null.
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

      // verify the required fields of 'marketingContact' are set
      var missingFields = new List<String>();
      // The contact body must carry Id; it is not compared with the group id in the path.
      if (marketingContact.Id == null) missingFields.Add("Id");
      if (missingFields.Count > 0) throw new ApiException(400, "Missing required field(s) for marketingContact: " + String.Join(",", missingFields));
      
      var path = "/marketing/groups/{id}/contacts";
      path = path.Replace("{" + "id" + "}", id.ToString());
      var httpMethod = "POST";

      // query params
      Dictionary<String, String> queryParams = null;

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, marketingContact);

    }

    /// <remarks>
    /// Add contact to group for marketing
    /// </remarks>
    /// <param name="id">id for group</param> 
    /// <param name="marketingContact"></param>
    public Response CreateContact(int? id,MarketingContact marketingContact)
    {
      // Blocking wrapper for adding a contact.
      return CreateContactAsync(id,marketingContact).Result;
    }
    /// <remarks>
    /// gets count of Group to Contacts mapping
    /// 
    /// </remarks>
    /// <param name="id">group id</param>
    /// <param name="conditions">* Optional Conditions (URL Encoding of Operators)</param>
    public async System.Threading.Tasks.Task<Response> GetContactsCountAsync(int? id,string conditions = null)
    {
      // verify the required parameter 'id' is set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
      
      var path = "/marketing/groups/{id}/contacts/count";
      // The count endpoint accepts only the conditions filter.
      path = path.Replace("{" + "id" + "}", id.ToString());
      var httpMethod = "GET";

      // query params
      var queryParams = new Dictionary<String, String>();
      if (conditions != null) queryParams.Add("conditions", conditions);

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, null);

    }

    /// <remarks>
    /// gets count of Group to Contacts mapping
    /// 
    /// </remarks>
    /// <param name="id">group id</param> 
    /// <param name="conditions">* Optional Conditions (URL Encoding of Operators)</param>
    public Response GetContactsCount(int? id,string conditions = null)
    {
      // Blocking wrapper for the contact count.
      return GetContactsCountAsync(id,conditions).Result;
    }
    /// <remarks>
    /// gets group to contact mapping
    /// </remarks>
    /// <param name="id">group id</param> 
    /// <param name="contactId">contact id</param>
    public async System.Threading.Tasks.Task<Response> GetContactByIdAsync(int? id, int? contactId)
    {
      // verify the required parameters 'id' and 'contactId' are set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      if (contactId == null) missingParams.Add("contactId");
      // Both ids are validated together, so the message may read "id,contactId".
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
      
      var path = "/marketing/groups/{id}/contacts/{contactId}";
      path = path.Replace("{" + "id" + "}", id.ToString());
      // The two placeholders are replaced independently; "{id}" cannot match inside "{contactId}".
      path = path.Replace("{" + "contactId" + "}", contactId.ToString());
      var httpMethod = "GET";

      // query params
      Dictionary<String, String> queryParams = null;

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, null);

    }

    /// <remarks>
    /// gets group to contact mapping
    /// </remarks>
    /// <param name="id">group id</param> 
    /// <param name="contactId">contact id</param>
    public Response GetContactById(int? id,int? contactId)
    {
      // Blocking wrapper for the single-contact lookup.
      return GetContactByIdAsync(id,contactId).Result;
    }
    /// <remarks>
    /// Update contact
    /// </remarks>
    /// <param name="id">id for group</param> 
    /// <param name="contactId">id for contact</param> 
    /// <param name="marketingContact"></param>
    public async System.Threading.Tasks.Task<Response> ReplaceContactByIdAsync(int? id, int? contactId, MarketingContact marketingContact)
    {
      // verify the required parameters 'id', 'contactId' and 'marketingContact' are set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      if (contactId == null) missingParams.Add("contactId");
      if (marketingContact == null) missingParams.Add("marketingContact");
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

      // verify the required fields of 'marketingContact' are set
      var missingFields = new List<String>();
      if (marketingContact.Id == null) missingFields.Add("Id");
      // The replace body needs Id even though contactId is in the path, and the two are not
      // checked for agreement.
      if (missingFields.Count > 0) throw new ApiException(400, "Missing required field(s) for marketingContact: " + String.Join(",", missingFields));
      
      var path = "/marketing/groups/{id}/contacts/{contactId}";
      path = path.Replace("{" + "id" + "}", id.ToString());
      path = path.Replace("{" + "contactId" + "}", contactId.ToString());
      var httpMethod = "PUT";

      // query params
      Dictionary<String, String> queryParams = null;

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, marketingContact);

    }

    /// <remarks>
    /// Update contact
    /// </remarks>
    /// <param name="id">id for group</param> 
    /// <param name="contactId">id for contact</param> 
    /// <param name="marketingContact"></param>
    public Response ReplaceContactById(int? id,int? contactId,MarketingContact marketingContact)
    {
      // Blocking wrapper for the replace call.
      return ReplaceContactByIdAsync(id,contactId,marketingContact).Result;
    }
    /// <remarks>
    /// deletes contact from group
    /// </remarks>
    /// <param name="id">group id</param> 
    /// <param name="contactId">id for contact</param>
    public async System.Threading.Tasks.Task<Response> DeleteContactByIdAsync(int? id, int? contactId)
    {
      // verify the required parameters 'id' and 'contactId' are set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      if (contactId == null) missingParams.Add("contactId");
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
      
      var path = "/marketing/groups/{id}/contacts/{contactId}";
      path = path.Replace("{" + "id" + "}", id.ToString());
      path = path.Replace("{" + "contactId" + "}", contactId.ToString());
      // The delete request sends no body.
      var httpMethod = "DELETE";

      // query params
      Dictionary<String, String> queryParams = null;

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, null);

    }

    /// <remarks>
    /// deletes contact from group
    /// </remarks>
    /// <param name="id">group id</param> 
    /// <param name="contactId">id for contact</param>
    public Response DeleteContactById(int? id,int? contactId)
    {
      // Blocking wrapper for the delete call.
      return DeleteContactByIdAsync(id,contactId).Result;
    }
    /// <remarks>
    /// Update operation on record
    /// </remarks>
    /// <param name="id">id for group</param> 
    /// <param name="contactId">id for contact</param> 
    /// <param name="operations"></param>
    public async System.Threading.Tasks.Task<Response> UpdateContactByIdAsync(int? id, int? contactId, IList<PatchOperation> operations)
    {
      // verify the required parameters 'id', 'contactId' and 'operations' are set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      if (contactId == null) missingParams.Add("contactId");
      // Only a null list is rejected; an empty list of operations is sent as it is.
      if (operations == null) missingParams.Add("operations");
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
      
      var path = "/marketing/groups/{id}/contacts/{contactId}";
      path = path.Replace("{" + "id" + "}", id.ToString());
      path = path.Replace("{" + "contactId" + "}", contactId.ToString());
      var httpMethod = "PATCH";

      // query params
      Dictionary<String, String> queryParams = null;

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, operations);

    }

    /// <remarks>
    /// Update operation on record
    /// </remarks>
    /// <param name="id">id for group</param> 
    /// <param name="contactId">id for contact</param> 
    /// <param name="operations"></param>
    public Response UpdateContactById(int? id,int? contactId,IList<PatchOperation> operations)
    {
      // Blocking wrapper for the patch call.
      return UpdateContactByIdAsync(id,contactId,operations).Result;
    }
  }
}

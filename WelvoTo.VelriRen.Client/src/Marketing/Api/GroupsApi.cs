using WelvoTo.VelriRen.Client.Common;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;
using WelvoTo.VelriRen.Client.Marketing.Model;
using System;
using System.Collections.Generic;


namespace WelvoTo.VelriRen.Client.Marketing.Api
{
  /// <summary>
  /// Wraps the /marketing/groups endpoints. Inputs are checked locally, and missing required values
  /// raise ApiException 400 with no request made.
  /// </summary>
  public class GroupsApi : IGroupsApi
  {
    /// <summary>
    /// The API client.
    /// </summary>
    private ApiClient _apiClient;

    /// <summary>
    /// The client is stored without a null check.
    /// </summary>
    public GroupsApi(ApiClient apiClient)
    {
      _apiClient = apiClient;
    }
    /// <remarks>
    /// gets groups
    /// </remarks>
    /// <param name="conditions">* Optional Conditions (URL Encoding of Operators)</param>
    /// <param name="orderBy">* Optional asc, desc (URL Encoding of Operators)</param>
    /// <param name="childconditions">* Optional Child Conditions - ie. name/contact='test' (URL Encoding of Operators)</param>
    /// <param name="customfieldconditions">* Optional Custom Field Conditions - ie. id=1 AND caption='name' AND value='test' (URL Encoding of Operators)</param>
    /// <param name="page">* Optional Page </param>
    /// <param name="pageSize">* Optional pageSize (Number of results per page) </param>
    public async System.Threading.Tasks.Task<Response> GetGroupsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
    {
      
      // Listing groups has no required input, so nothing is validated before the request is built.
      var path = "/marketing/groups";
      var httpMethod = "GET";

      // query params
      var queryParams = new Dictionary<String, String>();
      // Null filters are omitted from the query; empty strings are still sent as empty values.
      if (conditions != null) queryParams.Add("conditions", conditions);
      if (orderBy != null) queryParams.Add("orderBy", orderBy);
      if (childconditions != null) queryParams.Add("childconditions", childconditions);
      if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
      if (page != null) queryParams.Add("page", page.ToString());
      if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, null);

    }

    /// <remarks>
    /// gets groups
    /// </remarks>
    /// <param name="conditions">* Optional Conditions (URL Encoding of Operators)</param>
    /// <param name="orderBy">* Optional asc, desc (URL Encoding of Operators)</param>
    /// <param name="childconditions">* Optional Child Conditions - ie. name/contact='test' (URL Encoding of Operators)</param>
    /// <param name="customfieldconditions">* Optional Custom Field Conditions - ie. id=1 AND caption='name' AND value='test' (URL Encoding of Operators)</param>
    /// <param name="page">* Optional Page </param>
    /// <param name="pageSize">* Optional pageSize (Number of results per page) </param>
    public Response GetGroups(string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null)
    {
      // Blocking on Result wraps failures in AggregateException.
      return GetGroupsAsync(conditions,orderBy,childconditions,customfieldconditions,page,pageSize).Result;
    }
    /// <remarks>
    /// Add new group
    /// </remarks>
    /// <param name="group"></param>
    public async System.Threading.Tasks.Task<Response> CreateGroupAsync(Group group)
    {   
      // verify the required parameter 'group' is set
      var missingParams = new List<String>();
      if (group == null) missingParams.Add("group");
      // The group itself is checked before its Name is read, so a null group never reaches the
      // field check.
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

      // verify the required fields of 'group' are set
      var missingFields = new List<String>();
      // Only Name is required locally; an empty Name passes, since the check is for null only.
      if (group.Name == null) missingFields.Add("Name");
      if (missingFields.Count > 0) throw new ApiException(400, "Missing required field(s) for group: " + String.Join(",", missingFields));


      var path = "/marketing/groups";
      var httpMethod = "POST";

      // query params
      Dictionary<String, String> queryParams = null;

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, group);

    }

    /// <remarks>
    /// Add new group
    /// </remarks>
    /// <param name="group"></param>
    public Response CreateGroup(Group group)
    {
      // Blocking wrapper for creating a group.
      return CreateGroupAsync(group).Result;
    }
    /// <remarks>
    /// gets count of groups
    /// 
    /// </remarks>
    /// <param name="conditions">* Optional Conditions (URL Encoding of Operators)</param>
    public async System.Threading.Tasks.Task<Response> GetGroupsCountAsync(string conditions = null)
    {
      
      // The count path has no id, so only the optional conditions filter applies.
      var path = "/marketing/groups/count";
      var httpMethod = "GET";

      // query params
      var queryParams = new Dictionary<String, String>();
      if (conditions != null) queryParams.Add("conditions", conditions);

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, null);

    }

    /// <remarks>
    /// gets count of groups
    /// 
    /// </remarks>
    /// <param name="conditions">* Optional Conditions (URL Encoding of Operators)</param>
    public Response GetGroupsCount(string conditions = null)
    {
      // Blocking wrapper for the group count.
      return GetGroupsCountAsync(conditions).Result;
    }
    /// <remarks>
    /// gets group with detail
    /// </remarks>
    /// <param name="id">group id</param>
    public async System.Threading.Tasks.Task<Response> GetGroupByIdAsync(int? id)
    {
      // verify the required parameter 'id' is set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
      
      var path = "/marketing/groups/{id}";
      // Past the check, id is non-null; id 5 gives /marketing/groups/5.
      path = path.Replace("{" + "id" + "}", id.ToString());
      var httpMethod = "GET";

      // query params
      Dictionary<String, String> queryParams = null;

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, null);

    }

    /// <remarks>
    /// gets group with detail
    /// </remarks>
    /// <param name="id">group id</param>
    public Response GetGroupById(int? id)
    {
      // Blocking wrapper for the lookup.
      return GetGroupByIdAsync(id).Result;
    }
    /// <remarks>
    /// Update group
    /// </remarks>
    /// <param name="id">id for group</param> 
    /// <param name="group"></param>
    public async System.Threading.Tasks.Task<Response> ReplaceGroupByIdAsync(int? id, Group group)
    {
      // verify the required parameters 'id' and 'group' are set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      if (group == null) missingParams.Add("group");
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

      // verify the required fields of 'group' are set
      var missingFields = new List<String>();
      // A PUT replaces the whole group and still requires Name; the path id is the only identifier
      // sent.
      if (group.Name == null) missingFields.Add("Name");
      if (missingFields.Count > 0) throw new ApiException(400, "Missing required field(s) for group: " + String.Join(",", missingFields));
      
      var path = "/marketing/groups/{id}";
      path = path.Replace("{" + "id" + "}", id.ToString());
      var httpMethod = "PUT";

      // query params
      Dictionary<String, String> queryParams = null;

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, group);

    }

    /// <remarks>
    /// Update group
    /// </remarks>
    /// <param name="id">id for group</param> 
    /// <param name="group"></param>
    public Response ReplaceGroupById(int? id,Group group)
    {
      // Blocking wrapper for the replace call.
      return ReplaceGroupByIdAsync(id,group).Result;
    }
    /// <remarks>
    /// deletes group
    /// </remarks>
    /// <param name="id">group id</param>
    public async System.Threading.Tasks.Task<Response> DeleteGroupByIdAsync(int? id)
    {
      // verify the required parameter 'id' is set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
      
      var path = "/marketing/groups/{id}";
      path = path.Replace("{" + "id" + "}", id.ToString());
      // The delete request sends no body.
      var httpMethod = "DELETE";

      // query params
      Dictionary<String, String> queryParams = null;

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, null);

    }

    /// <remarks>
    /// deletes group
    /// </remarks>
    /// <param name="id">group id</param>
    public Response DeleteGroupById(int? id)
    {
      // Blocking wrapper for the delete call.
      return DeleteGroupByIdAsync(id).Result;
    }
    /// <remarks>
    /// Update operation on record
    /// </remarks>
    /// <param name="id">id for group</param> 
    /// <param name="operations"></param>
    public async System.Threading.Tasks.Task<Response> UpdateGroupByIdAsync(int? id, IList<PatchOperation> operations)
    {
      // verify the required parameters 'id' and 'operations' are set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      // A null operations list is rejected, but an empty list is sent as the PATCH body.
      if (operations == null) missingParams.Add("operations");
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
      
      var path = "/marketing/groups/{id}";
      path = path.Replace("{" + "id" + "}", id.ToString());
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
    /// <param name="operations"></param>
    public Response UpdateGroupById(int? id,IList<PatchOperation> operations)
    {
      // Blocking wrapper for the patch call.
      return UpdateGroupByIdAsync(id,operations).Result;
    }

  }
}

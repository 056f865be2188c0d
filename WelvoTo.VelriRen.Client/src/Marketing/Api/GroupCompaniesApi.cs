using WelvoTo.VelriRen.Client.Common;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;
using WelvoTo.VelriRen.Client.Marketing.Model;
using WelvoTo.VelriRen.Client.Sales.Model;
using System;
using System.Collections.Generic;

namespace WelvoTo.VelriRen.Client.Marketing.Api
{
  /// <summary>
  /// Wraps the group-to-company endpoints under /marketing/groups/{id}/companies. Every method
  /// checks required inputs locally and throws ApiException with status 400 before any request is
  /// sent, so a missing value never reaches the server.
  /// </summary>
  public class GroupCompaniesApi : IGroupCompaniesApi
  {
    /// <summary>
    /// The API client.
    /// </summary>
    private ApiClient _apiClient;

    /// <summary>
    /// The client is stored as given and is not checked for null here; a null client only fails on
    /// the first call.
    /// </summary>
    public GroupCompaniesApi(ApiClient apiClient)
    {
      _apiClient = apiClient;
    }
    /// <remarks>
    /// gets companies of group
    /// </remarks>
    /// <param name="id">group id</param>
    /// <param name="conditions">* Optional Conditions (URL Encoding of Operators)</param>
    /// <param name="orderBy">* Optional asc, desc (URL Encoding of Operators)</param>
    /// <param name="childconditions">* Optional Child Conditions - ie. name/contact='test' (URL Encoding of Operators)</param>
    /// <param name="customfieldconditions">* Optional Custom Field Conditions - ie. id=1 AND caption='name' AND value='test' (URL Encoding of Operators)</param>
    /// <param name="page">* Optional Page </param>
    /// <param name="pageSize">* Optional pageSize (Number of results per page) </param>
    public async System.Threading.Tasks.Task<Response> GetCompaniesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
    {
      // verify the required parameter 'id' is set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      // All missing names are gathered before throwing, so one exception lists every absent
      // parameter, for example "Missing required parameter(s): id".
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

      var path = "/marketing/groups/{id}/companies";
      // The nullable id is known to be non-null here, so ToString gives its digits; for id 42 the
      // path becomes /marketing/groups/42/companies.
      path = path.Replace("{" + "id" + "}", id.ToString());
      var httpMethod = "GET";

      // query params
      var queryParams = new Dictionary<String, String>();
      // A filter is added to the query only when it is not null, so an empty string is still sent
      // as an empty value, while null omits the key entirely.
      if (conditions != null) queryParams.Add("conditions", conditions);
      if (orderBy != null) queryParams.Add("orderBy", orderBy);
      if (childconditions != null) queryParams.Add("childconditions", childconditions);
      if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
      // Page numbers are sent as decimal text, for example page 3 with pageSize 25 adds page=3 and
      // pageSize=25.
      if (page != null) queryParams.Add("page", page.ToString());
      if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, null);

    }

    /// <remarks>
    /// gets companies of group
    /// </remarks>
    /// <param name="id">group id</param> 
    /// <param name="conditions">* Optional Conditions (URL Encoding of Operators)</param>
    /// <param name="orderBy">* Optional asc, desc (URL Encoding of Operators)</param>
    /// <param name="childconditions">* Optional Child Conditions - ie. name/contact='test' (URL Encoding of Operators)</param>
    /// <param name="customfieldconditions">* Optional Custom Field Conditions - ie. id=1 AND caption='name' AND value='test' (URL Encoding of Operators)</param>
    /// <param name="page">* Optional Page </param>
    /// <param name="pageSize">* Optional pageSize (Number of results per page) </param>
    public Response GetCompanies(int? id,string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null)
    {
      // Blocking on Result wraps any failure, including the 400 validation error, in an
      // AggregateException instead of throwing ApiException directly.
      return GetCompaniesAsync(id,conditions,orderBy,childconditions,customfieldconditions,page,pageSize).Result;
    }
    /// <remarks>
    /// Add company to group
    /// </remarks>
    /// <param name="id">id for group</param> 
    /// <param name="marketingCompany"></param>
    public async System.Threading.Tasks.Task<Response> CreateCompanyAsync(int? id, MarketingCompany marketingCompany)
    {
      // verify the required parameters 'id' and 'marketingCompany' are set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      if (marketingCompany == null) missingParams.Add("marketingCompany");
      // Parameter presence is checked before the body's fields, so a null company is reported as a
      // missing parameter and never dereferenced below.
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

      // verify the required fields of 'marketingCompany' are set
      var missingFields = new List<String>();
      // The body must carry its own Id; this Id is separate from the group id in the path and is
      // not compared with it.
      if (marketingCompany.Id == null) missingFields.Add("Id");
      if (missingFields.Count > 0) throw new ApiException(400, "Missing required field(s) for marketingCompany: " + String.Join(",", missingFields));

      var path = "/marketing/groups/{id}/companies";
      path = path.Replace("{" + "id" + "}", id.ToString());
      var httpMethod = "POST";

      // query params
      Dictionary<String, String> queryParams = null;

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, marketingCompany);

    }

    /// <remarks>
    /// Add company to group
    /// </remarks>
    /// <param name="id">id for group</param> 
    /// <param name="marketingCompany"></param>
    public Response CreateCompany(int? id,MarketingCompany marketingCompany)
    {
      // Blocking wrapper; errors surface as AggregateException around the async failure.
      return CreateCompanyAsync(id,marketingCompany).Result;
    }
    /// <remarks>
    /// gets count of Group to companies mapping
    /// 
    /// </remarks>
    /// <param name="id">group id</param>
    /// <param name="conditions">* Optional Conditions (URL Encoding of Operators)</param>
    public async System.Threading.Tasks.Task<Response> GetCompaniesCountAsync(int? id, string conditions = null)
    {
      // verify the required parameter 'id' is set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

      var path = "/marketing/groups/{id}/companies/count";
      // The count endpoint takes the same conditions filter as the list call but no paging or
      // ordering.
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
    /// gets count of Group to companies mapping
    /// 
    /// </remarks>
    /// <param name="id">group id</param> 
    /// <param name="conditions">* Optional Conditions (URL Encoding of Operators)</param>
    public Response GetCompaniesCount(int? id,string conditions = null)
    {
      // Blocking wrapper for the count call; errors arrive wrapped in AggregateException.
      return GetCompaniesCountAsync(id,conditions).Result;
    }
    /// <remarks>
    /// gets group to company mapping
    /// </remarks>
    /// <param name="id">group id</param> 
    /// <param name="companyId">company id</param>
    public async System.Threading.Tasks.Task<Response> GetCompanyByIdAsync(int? id, int? companyId)
    {
      // verify the required parameters 'id' and 'companyId' are set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      if (companyId == null) missingParams.Add("companyId");
      // Both ids are checked together, so one exception can report "id,companyId".
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

      var path = "/marketing/groups/{id}/companies/{companyId}";
      path = path.Replace("{" + "id" + "}", id.ToString());
      // Each placeholder is replaced separately; "{id}" does not match inside "{companyId}"
      // because the braces differ.
      path = path.Replace("{" + "companyId" + "}", companyId.ToString());
      var httpMethod = "GET";

      // query params
      Dictionary<String, String> queryParams = null;

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, null);

    }

    /// <remarks>
    /// gets group to company mapping
    /// </remarks>
    /// <param name="id">group id</param> 
    /// <param name="companyId">company id</param>
    public Response GetCompanyById(int? id,int? companyId)
    {
      // Blocking wrapper for the single-mapping lookup.
      return GetCompanyByIdAsync(id,companyId).Result;
    }
    /// <remarks>
    /// Update Company
    /// </remarks>
    /// <param name="id">id for group</param> 
    /// <param name="companyId">id for company</param> 
    /// <param name="marketingCompany"></param>
    public async System.Threading.Tasks.Task<Response> ReplaceCompanyByIdAsync(int? id, int? companyId, MarketingCompany marketingCompany)
    {
      // verify the required parameters 'id', 'companyId' and 'marketingCompany' are set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      if (companyId == null) missingParams.Add("companyId");
      if (marketingCompany == null) missingParams.Add("marketingCompany");
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

      // verify the required fields of 'marketingCompany' are set
      var missingFields = new List<String>();
      if (marketingCompany.Id == null) missingFields.Add("Id");
      // A PUT replaces the mapping, and the body still needs Id even though companyId is already
      // in the path; the two are not checked against each other.
      if (missingFields.Count > 0) throw new ApiException(400, "Missing required field(s) for marketingCompany: " + String.Join(",", missingFields));

      var path = "/marketing/groups/{id}/companies/{companyId}";
      path = path.Replace("{" + "id" + "}", id.ToString());
      path = path.Replace("{" + "companyId" + "}", companyId.ToString());
      var httpMethod = "PUT";

      // query params
      Dictionary<String, String> queryParams = null;

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, marketingCompany);

    }

    /// <remarks>
    /// Update Company
    /// </remarks>
    /// <param name="id">id for group</param> 
    /// <param name="companyId">id for company</param> 
    /// <param name="marketingCompany"></param>
    public Response ReplaceCompanyById(int? id,int? companyId,MarketingCompany marketingCompany)
    {
      // Blocking wrapper for the replace call.
      return ReplaceCompanyByIdAsync(id,companyId,marketingCompany).Result;
    }
    /// <remarks>
    /// deletes company from group
    /// </remarks>
    /// <param name="id">group id</param> 
    /// <param name="companyId">id for company</param>
    public async System.Threading.Tasks.Task<Response> DeleteCompanyByIdAsync(int? id, int? companyId)
    {
      // verify the required parameters 'id' and 'companyId' are set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      if (companyId == null) missingParams.Add("companyId");
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

      var path = "/marketing/groups/{id}/companies/{companyId}";
      path = path.Replace("{" + "id" + "}", id.ToString());
      path = path.Replace("{" + "companyId" + "}", companyId.ToString());
      // The delete request has no body; only the two ids in the path select the mapping to remove.
      var httpMethod = "DELETE";

      // query params
      Dictionary<String, String> queryParams = null;

      // make the HTTP request
      return await _apiClient.InvokeAPIAsync(path,
          httpMethod, queryParams, null);

    }

    /// <remarks>
    /// deletes company from group
    /// </remarks>
    /// <param name="id">group id</param> 
    /// <param name="companyId">id for company</param>
    public Response DeleteCompanyById(int? id,int? companyId)
    {
      // Blocking wrapper for the delete call.
      return DeleteCompanyByIdAsync(id,companyId).Result;
    }
    /// <remarks>
    /// Update operation on record
    /// </remarks>
    /// <param name="id">id for group</param> 
    /// <param name="companyId">id for company</param> 
    /// <param name="operations"></param>
    public async System.Threading.Tasks.Task<Response> UpdateCompanyByIdAsync(int? id, int? companyId, IList<PatchOperation> operations)
    {
      // verify the required parameters 'id', 'companyId' and 'operations' are set
      var missingParams = new List<String>();
      if (id == null) missingParams.Add("id");
      if (companyId == null) missingParams.Add("companyId");
      // Only a null operations list is rejected; an empty list passes and is sent as the PATCH
      // body.
      if (operations == null) missingParams.Add("operations");
      if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

      var path = "/marketing/groups/{id}/companies/{companyId}";
      path = path.Replace("{" + "id" + "}", id.ToString());
      path = path.Replace("{" + "companyId" + "}", companyId.ToString());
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
    /// <param name="companyId">id for company</param> 
    /// <param name="operations"></param>
    public Response UpdateCompanyById(int? id,int? companyId,IList<PatchOperation> operations)
    {
      // Blocking wrapper for the patch call.
      return UpdateCompanyByIdAsync(id,companyId,operations).Result;
    }

  }
}

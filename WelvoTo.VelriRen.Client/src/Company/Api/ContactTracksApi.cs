using System;
using WelvoTo.VelriRen.Client.Company.Model;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// Wrapper for a contact's track endpoints. Every path is scoped under the contact id.
    /// </summary>
    public class ContactTracksApi : IContactTracksApi
     {
        /// <summary>
        /// This field is shared by all calls on the instance and is never null-checked.
        /// </summary>
        private ApiClient _apiClient;
    
        /// <summary>
        /// Initializes a new instance of the <see cref="ContactTracksApi"/> class
        /// using an ApiClient
        /// </summary>
        /// <param name="apiClient">An instance of ApiClient</param>
        public ContactTracksApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        } 

        /// <summary>
        /// Returns a list of Track objects for this contact. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">contact id (required)</param>
        /// <param name="conditions">Allows you to filter results by any of the model parameters (default to null)</param>
        /// <param name="orderBy">Sets the sort order of the results (default to null)</param>
        /// <param name="childconditions">Allows you to filter by child object parameters. (default to null)</param>
        /// <param name="customfieldconditions">Allows you to filter by custom field parameters. (default to null)</param>
        /// <param name="page">Used to select a particular page of results, Must be greater than zero. (default to null)</param>
        /// <param name="pageSize">Used to control how many results are in a page. (default to null)</param>
        /// <returns>Response</returns>            
        public async Task<Response> GetTracksAsync (int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingRequiredParams.Add("id");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));
            

            var path = "/company/contacts/{id}/tracks";
            path = path.Replace("{format}", "json");
            // Only the contact id goes into the path. The filters and paging values travel in the
            // query string.
            path = path.Replace("{" + "id" + "}", id.ToString());

            var httpMethod = "GET";
            var queryParams = new Dictionary<String, String>();
            Object bodyParam = null;

            
            // This discards the dictionary created a few lines above and starts again with an
            // empty one.
            queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // The paging values are sent without a range check. The server handles values of zero
            // or less.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Returns a list of Track objects for this contact.  
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">contact id (required)</param>
        /// <param name="conditions">Allows you to filter results by any of the model parameters (default to null)</param>
        /// <param name="orderBy">Sets the sort order of the results (default to null)</param>
        /// <param name="childconditions">Allows you to filter by child object parameters. (default to null)</param>
        /// <param name="customfieldconditions">Allows you to filter by custom field parameters. (default to null)</param>
        /// <param name="page">Used to select a particular page of results, Must be greater than zero. (default to null)</param>
        /// <param name="pageSize">Used to control how many results are in a page. (default to null)</param>
        /// <returns>Response</returns>
        public Response GetTracks (int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // This blocks on the async call. Any failure arrives wrapped in an AggregateException.
            return GetTracksAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }
    
        /// <summary>
        /// Creates a new Track object for this contact. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">contact id (required)</param>
        /// <param name="track">Track object (required)</param>
        /// <returns>Response</returns>            
        public async Task<Response> CreateTrackAsync (int? id, Track track)
        {
            // The null checks must run before the TrackId check below, which dereferences track.
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingRequiredParams.Add("id");
            // verify the required parameter 'track' is set
            if (track == null)
                missingRequiredParams.Add("track");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));
            // Unlike the other create methods, the required field checked here is a non-string
            // TrackId, which is null only when it is unset.
            var missingParams = new List<String>();

            // verify that Required fields in body params are present
            if (track.TrackId == null)
                missingParams.Add("TrackId");
	        // throw error if any required fields are missing
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required field(s) for track: " + String.Join(",", missingParams));

            var path = "/company/contacts/{id}/tracks";
            path = path.Replace("{format}", "json");
            // The contact id goes in the path and the track goes in the body, so the new track is
            // attached to that contact.
            path = path.Replace("{" + "id" + "}", id.ToString());

            var httpMethod = "POST";
            Dictionary<String, String> queryParams = null;
            Object bodyParam = null;

            
            bodyParam = track;
            
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Creates a new Track object for this contact.  
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">contact id (required)</param>
        /// <param name="track">Track object (required)</param>
        /// <returns>Response</returns>
        public Response CreateTrack (int? id, Track track)
        {
            return CreateTrackAsync(id, track).Result;
        }
    
        /// <summary>
        /// Returns a count of the Track objects for this contact.
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">contact id (required)</param>
        /// <param name="conditions">Allows you to filter results by any of the model parameters (default to null)</param>
        /// <returns>Response</returns>            
        public async Task<Response> GetTracksCountAsync (int? id, string conditions = null)
        {
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingRequiredParams.Add("id");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));
            

            // The count route has its own fixed segment after "tracks". A trackId placeholder
            // cannot occur here.
            var path = "/company/contacts/{id}/tracks/count";
            path = path.Replace("{format}", "json");
            path = path.Replace("{" + "id" + "}", id.ToString());

            var httpMethod = "GET";
            var queryParams = new Dictionary<String, String>();
            Object bodyParam = null;

            
            queryParams = new Dictionary<String, String>();
            // Only conditions is supported when counting tracks.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Returns a count of the Track objects for this contact. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">contact id (required)</param>
        /// <param name="conditions">Allows you to filter results by any of the model parameters (default to null)</param>
        /// <returns>Response</returns>
        public Response GetTracksCount (int? id, string conditions = null)
        {
            return GetTracksCountAsync(id, conditions).Result;
        }
    
        /// <summary>
        /// Returns an existing Track object for this contact.
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">contact id (required)</param>
        /// <param name="trackId">Enter the id of the Track object (required)</param>
        /// <returns>Response</returns>            
        public async Task<Response> GetTrackByIdAsync (int? id, int? trackId)
        {
            // Both ids are validated together before either is placed in the path.
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingRequiredParams.Add("id");
            // verify the required parameter 'trackId' is set
            if (trackId == null) 
                missingRequiredParams.Add("trackId");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));
            

            var path = "/company/contacts/{id}/tracks/{trackId}";
            path = path.Replace("{format}", "json");
            // The placeholders are replaced one by one. "{id}" does not occur inside "{trackId}",
            // so neither replacement disturbs the other. For example, id 5 and trackId 9 give
            // "/company/contacts/5/tracks/9".
            path = path.Replace("{" + "id" + "}", id.ToString());
            path = path.Replace("{" + "trackId" + "}", trackId.ToString());

            var httpMethod = "GET";
            Dictionary<String, String> queryParams = null;
            Object bodyParam = null;
            
            
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Returns an existing Track object for this contact. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">contact id (required)</param>
        /// <param name="trackId">Enter the id of the Track object (required)</param>
        /// <returns>Response</returns>
        public Response GetTrackById (int? id, int? trackId)
        {
            return GetTrackByIdAsync(id, trackId).Result;
        }
    
        /// <summary>
        /// Deletes an existing Track object for this contact.
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">contact id (required)</param>
        /// <param name="trackId">Enter the id of the Track object (required)</param>
        /// <returns>Response</returns>            
        public async Task<Response> DeleteTrackByIdAsync (int? id, int? trackId)
        {
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingRequiredParams.Add("id");
            // verify the required parameter 'trackId' is set
            if (trackId == null) 
                missingRequiredParams.Add("trackId");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));
            

            // The path is the same as for the GET, so the verb alone distinguishes the read from
            // the delete.
            var path = "/company/contacts/{id}/tracks/{trackId}";
            path = path.Replace("{format}", "json");
            path = path.Replace("{" + "id" + "}", id.ToString());
            path = path.Replace("{" + "trackId" + "}", trackId.ToString());

            var httpMethod = "DELETE";
            Dictionary<String, String> queryParams = null;
            Object bodyParam = null;
            
            
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Deletes an existing Track object for this contact. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">contact id (required)</param>
        /// <param name="trackId">Enter the id of the Track object (required)</param>
        /// <returns>Response</returns>
        public Response DeleteTrackById (int? id, int? trackId)
        {
            // This blocks the caller until the delete completes.
            return DeleteTrackByIdAsync(id, trackId).Result;
        }
    
    }
}

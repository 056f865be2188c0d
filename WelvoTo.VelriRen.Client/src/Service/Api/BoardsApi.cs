using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;
namespace WelvoTo.VelriRen.Client.Service.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class BoardsApi :IBoardsApi
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BoardsApi"/> class
        /// using Configuration object
        /// <param name="apiClient">IApiClient</param>
        /// </summary>
        private ApiClient _apiClient;
        /// <summary>
        /// Holds the shared client used by every board request.
        /// </summary>
        public BoardsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }
        /// <summary>
        /// Implementation of the Get Boards
        /// This allows you to retrieve list of resource boards
        /// </summary>
        /// <param name="conditions">conditions</param>
        /// <param name="orderBy">orderBy</param>
        /// <param name="childconditions">childconditions</param>
        /// <param name="customfieldconditions">customfieldconditions</param>
        /// <param name="page">page</param>
        /// <param name="pageSize">pageSize</param>
        /// <returns>Response</returns>
        public async Task<Response> GetBoardsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, Nullable<int>  page = null, Nullable<int>  pageSize = null)
        {
            // create path and map variables
            var path = "/service/boards";
        
            // Listing boards has no path parameter, so no required-parameter check is made.
            string method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Filters and paging are added only when set; with none, the bare path is requested.
            queryParams = new Dictionary<string, string>();
            if (conditions != null)
                queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null)
                queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null)
                queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null)
                queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            if (page != null)
                queryParams.Add("page", page.ToString());
            if (pageSize != null)
                queryParams.Add("pageSize", pageSize.ToString());
        
        
            
        
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Get Boards
        /// This allows you to retrieve list of resource boards
        /// </summary>
        /// <param name="conditions">conditions</param>
        /// <param name="orderBy">orderBy</param>
        /// <param name="childconditions">childconditions</param>
        /// <param name="customfieldconditions">customfieldconditions</param>
        /// <param name="page">page</param>
        /// <param name="pageSize">pageSize</param>
        /// <returns>Response</returns>
        public Response GetBoards(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, Nullable<int>  page = null, Nullable<int>  pageSize = null)
        {
            // Blocks until the list arrives; errors come wrapped in an AggregateException.
            return GetBoardsAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }
        /// <summary>
        /// Implementation of the Create Board
        /// This allows you to create a new resource board
        /// </summary>
        /// <param name="board">board</param>
        /// <returns>Response</returns>
        public async Task<Response> CreateBoardAsync(Board board)
        {
            var missingParams = new List<string>();
            // verify the required parameter 'board' is set
            if (board == null)
                missingParams.Add("board");
            // Throwing here ensures board is not null before its fields are inspected.
            if (missingParams.Count > 0)
                throw new ApiException(400, string.Concat("Missing required parameter(s): ", String.Join(",", missingParams)));
                // Missing required attribute check for board
                var remoteBoardFields = new List<string>(); 
                // Name, LocationId and BusinessUnitId must all be set; every missing one is listed
                // in the same message.
                if (board.Name == null)
                    remoteBoardFields.Add("Name");
                if (board.LocationId == null)
                    remoteBoardFields.Add("LocationId");
                if (board.BusinessUnitId == null)
                    remoteBoardFields.Add("BusinessUnitId");
                if (remoteBoardFields.Count > 0)
                    throw new ApiException(400, string.Concat("Missing required field(s) for board: ", String.Join(",", remoteBoardFields)));
        
            // create path and map variables
            var path = "/service/boards";
        
            string method = "POST";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The board model is sent as the POST body.
            postBody = board;
            
        
            
        
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Create Board
        /// This allows you to create a new resource board
        /// </summary>
        /// <param name="board">board</param>
        /// <returns>Response</returns>
        public Response CreateBoard(Board board)
        {
            return CreateBoardAsync(board).Result;
        }
        /// <summary>
        /// Implementation of the Get Boards Count
        /// This allows you to retrieve list of resource boards count
        /// </summary>
        /// <param name="conditions">conditions</param>
        /// <returns>Response</returns>
        public async Task<Response> GetBoardsCountAsync(string conditions = null)
        {
            // create path and map variables
            var path = "/service/boards/count";
        
            string method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            queryParams = new Dictionary<string, string>();
            if (conditions != null)
                queryParams.Add("conditions", conditions.ToString());
        
        
            
        
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Get Boards Count
        /// This allows you to retrieve list of resource boards count
        /// </summary>
        /// <param name="conditions">conditions</param>
        /// <returns>Response</returns>
        public Response GetBoardsCount(string conditions = null)
        {
            return GetBoardsCountAsync(conditions).Result;
        }
        /// <summary>
        /// Implementation of the Get Board By Id
        /// This allows you to retrieve specific board details
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>Response</returns>
        public async Task<Response> GetBoardByIdAsync(Nullable<int>  id)
        {
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, string.Concat("Missing required parameter(s): ", String.Join(",", missingParams)));
        
            // create path and map variables
            var path = "/service/boards/{id}".Replace("{" + "id" + "}", id.ToString());
        
            string method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
        
            
        
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Get Board By Id
        /// This allows you to retrieve specific board details
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>Response</returns>
        public Response GetBoardById(Nullable<int>  id)
        {
            return GetBoardByIdAsync(id).Result;
        }
        /// <summary>
        /// Implementation of the Replace Board By Id
        /// This allows you to update specific board details
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="board">board</param>
        /// <returns>Response</returns>
        public async Task<Response> ReplaceBoardByIdAsync(Nullable<int>  id, Board board)
        {
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParams.Add("id");
            // verify the required parameter 'board' is set
            if (board == null)
                missingParams.Add("board");
            // Replacing requires the id and the board, and the board must pass the same field
            // check as create.
            if (missingParams.Count > 0)
                throw new ApiException(400, string.Concat("Missing required parameter(s): ", String.Join(",", missingParams)));
                // Missing required attribute check for board
                var remoteBoardFields = new List<string>(); 
                // The same three fields are required as on create, because PUT sends the whole
                // board.
                if (board.Name == null)
                    remoteBoardFields.Add("Name");
                if (board.LocationId == null)
                    remoteBoardFields.Add("LocationId");
                if (board.BusinessUnitId == null)
                    remoteBoardFields.Add("BusinessUnitId");
                if (remoteBoardFields.Count > 0)
                    throw new ApiException(400, string.Concat("Missing required field(s) for board: ", String.Join(",", remoteBoardFields)));
        
            // create path and map variables
            var path = "/service/boards/{id}".Replace("{" + "id" + "}", id.ToString());
        
            string method = "PUT";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            postBody = board;
            
        
            
        
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Replace Board By Id
        /// This allows you to update specific board details
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="board">board</param>
        /// <returns>Response</returns>
        public Response ReplaceBoardById(Nullable<int>  id, Board board)
        {
            return ReplaceBoardByIdAsync(id, board).Result;
        }
        /// <summary>
        /// Implementation of the Delete Board By Id
        /// This allows you to delete an Board record
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>Response</returns>
        public async Task<Response> DeleteBoardByIdAsync(Nullable<int>  id)
        {
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParams.Add("id");
            // The id is required so a DELETE never reaches "/service/boards" itself.
            if (missingParams.Count > 0)
                throw new ApiException(400, string.Concat("Missing required parameter(s): ", String.Join(",", missingParams)));
        
            // create path and map variables
            var path = "/service/boards/{id}".Replace("{" + "id" + "}", id.ToString());
        
            string method = "DELETE";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
        
            
        
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Delete Board By Id
        /// This allows you to delete an Board record
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>Response</returns>
        public Response DeleteBoardById(Nullable<int>  id)
        {
            return DeleteBoardByIdAsync(id).Result;
        }
        /// <summary>
        /// Implementation of the Update Board By Id
        /// This allows you to update a specific board record
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="operations">operations</param>
        /// <returns>Response</returns>
        public async Task<Response> UpdateBoardByIdAsync(Nullable<int>  id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParams.Add("id");
            // verify the required parameter 'operations' is set
            if (operations == null)
                missingParams.Add("operations");
            // Only a null operations list is rejected; an empty list is still sent.
            if (missingParams.Count > 0)
                throw new ApiException(400, string.Concat("Missing required parameter(s): ", String.Join(",", missingParams)));
        
            // create path and map variables
            var path = "/service/boards/{id}".Replace("{" + "id" + "}", id.ToString());
        
            string method = "PATCH";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Patch operations make up the body, so only the listed changes are applied.
            postBody = operations;
            
        
            
        
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Update Board By Id
        /// This allows you to update a specific board record
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="operations">operations</param>
        /// <returns>Response</returns>
        public Response UpdateBoardById(Nullable<int>  id, IList<PatchOperation> operations)
        {
            // Synchronous form of the PATCH, blocking on Result.
            return UpdateBoardByIdAsync(id, operations).Result;
        }
    }
}

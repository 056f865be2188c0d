/*
 * Declares the contract for user-defined field records, shaped like the other record APIs here:
 * filtered and paged listing, counting, create, and get, replace, delete or patch by id. Every
 * operation has an awaitable Task<Response> form and a blocking Response form that take the same
 * arguments.
 */
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.System.Model;

namespace WelvoTo.VelriRen.Client.System.Api
{
    public interface IUserDefinedFieldsApi
    {
        /// <summary>
        /// Optional arguments are bound at the call site from the static type the caller uses.
        /// Calls made through this interface therefore get these null defaults whatever defaults an
        /// implementation declares.
        /// </summary>
        global::System.Threading.Tasks.Task<Response> GetFieldsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        Response GetFields(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        global::System.Threading.Tasks.Task<Response> CreateFieldAsync(UserDefinedField userDefinedField);
        
        Response CreateField(UserDefinedField userDefinedField);
        
        global::System.Threading.Tasks.Task<Response> GetFieldsCountAsync(string conditions = null);
        
        Response GetFieldsCount(string conditions = null);
        
        global::System.Threading.Tasks.Task<Response> GetFieldByIdAsync(int? id);
        
        Response GetFieldById(int? id);
        
        global::System.Threading.Tasks.Task<Response> ReplaceFieldByIdAsync(int? id, UserDefinedField userDefinedField);
        
        Response ReplaceFieldById(int? id, UserDefinedField userDefinedField);
        
        global::System.Threading.Tasks.Task<Response> DeleteFieldByIdAsync(int? id);
        
        Response DeleteFieldById(int? id);
        
        global::System.Threading.Tasks.Task<Response> UpdateFieldByIdAsync(int? id, IList<PatchOperation> operations);
        
        Response UpdateFieldById(int? id, IList<PatchOperation> operations);
    }
}

/*
 * Declares the contract for configuration types as a flat collection with no parent id, in async
 * and blocking pairs that return Response. It shares method names with ICompanyTypesApi.
 * CreateType and ReplaceTypeById differ only by taking ConfigurationType, so on a class
 * implementing both interfaces they resolve as overloads.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;


namespace WelvoTo.VelriRen.Client.Company.Api {
    public interface IConfigurationTypesApi {

        Task<Response> GetTypesAsync(string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Response GetTypes(string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Task<Response> CreateTypeAsync(ConfigurationType configurationType);
        Response CreateType(ConfigurationType configurationType);
        /// <summary>
        /// Counting accepts only a conditions filter, and no ordering or paging arguments apply.
        /// </summary>
        Task<Response> GetTypesCountAsync(string conditions=null);
        Response GetTypesCount(string conditions=null);
        Task<Response> GetTypeByIdAsync(int? id);
        Response GetTypeById(int? id);
        Task<Response> ReplaceTypeByIdAsync(int? id, ConfigurationType configurationType);
        Response ReplaceTypeById(int? id, ConfigurationType configurationType);
        Task<Response> DeleteTypeByIdAsync(int? id);
        Response DeleteTypeById(int? id);
        /// <summary>
        /// Takes PatchOperation entries rather than a whole ConfigurationType.
        /// </summary>
        Task<Response> UpdateTypeByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateTypeById(int? id, IList<PatchOperation> operations);
    }
}

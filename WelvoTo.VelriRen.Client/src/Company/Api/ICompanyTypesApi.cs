/*
 * Declares the contract for company types as a flat collection with no parent id, offered as async
 * and blocking pairs that return Response.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;


namespace WelvoTo.VelriRen.Client.Company.Api {
    public interface ICompanyTypesApi {

        /// <summary>
        /// GetTypes, GetTypesCount, GetTypeById, DeleteTypeById and UpdateTypeById share exact
        /// signatures with IConfigurationTypesApi. A class implementing both interfaces therefore
        /// needs explicit interface implementation to give these methods different bodies.
        /// </summary>
        Task<Response> GetTypesAsync(string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Response GetTypes(string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Task<Response> CreateTypeAsync(CompanyType companyType);
        Response CreateType(CompanyType companyType);
        Task<Response> GetTypesCountAsync(string conditions=null);
        Response GetTypesCount(string conditions=null);
        Task<Response> GetTypeByIdAsync(int? id);
        Response GetTypeById(int? id);
        /// <summary>
        /// Replace takes a whole CompanyType, while UpdateTypeById below changes parts of it
        /// through patch operations.
        /// </summary>
        Task<Response> ReplaceTypeByIdAsync(int? id, CompanyType companyType);
        Response ReplaceTypeById(int? id, CompanyType companyType);
        Task<Response> DeleteTypeByIdAsync(int? id);
        Response DeleteTypeById(int? id);
        Task<Response> UpdateTypeByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateTypeById(int? id, IList<PatchOperation> operations);
    }
}

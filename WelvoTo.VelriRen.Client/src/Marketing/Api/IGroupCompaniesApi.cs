/*
 * Declares the contract for listing, counting, creating, reading, replacing, deleting and patching
 * companies that sit beneath a parent resource given by id, as the member signatures show. Every
 * call takes that id first, and the calls for a single company add a companyId after it. Each call
 * returns a Response, either directly or inside a Task, so callers can depend on this interface
 * and not on a concrete class.
 */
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
    /// The group companies calls that GroupCompaniesApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IGroupCompaniesApi
    {
        /// <summary>
        /// Only id is required by the signature. The four filter strings and the two paging values
        /// default to null, so callers can leave them out.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetCompaniesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetCompanies(int? id,string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null);
        System.Threading.Tasks.Task<Response> CreateCompanyAsync(int? id, MarketingCompany marketingCompany);
        Response CreateCompany(int? id,MarketingCompany marketingCompany);
        System.Threading.Tasks.Task<Response> GetCompaniesCountAsync(int? id, string conditions = null);
        Response GetCompaniesCount(int? id,string conditions = null);
        System.Threading.Tasks.Task<Response> GetCompanyByIdAsync(int? id, int? companyId);
        Response GetCompanyById(int? id,int? companyId);
        System.Threading.Tasks.Task<Response> ReplaceCompanyByIdAsync(int? id, int? companyId, MarketingCompany marketingCompany);
        Response ReplaceCompanyById(int? id,int? companyId,MarketingCompany marketingCompany);
        System.Threading.Tasks.Task<Response> DeleteCompanyByIdAsync(int? id, int? companyId);
        Response DeleteCompanyById(int? id,int? companyId);
        /// <summary>
        /// Takes a list of PatchOperation for a partial change, whereas ReplaceCompanyByIdAsync
        /// takes a whole MarketingCompany.
        /// </summary>
        System.Threading.Tasks.Task<Response> UpdateCompanyByIdAsync(int? id, int? companyId, IList<PatchOperation> operations);
        Response UpdateCompanyById(int? id,int? companyId,IList<PatchOperation> operations);
    }
}

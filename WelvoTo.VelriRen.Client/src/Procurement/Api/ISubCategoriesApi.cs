/*
 * Declares the contract for the sub categories under one parent as seven pairs of calls, each a
 * Task<Response> method beside a blocking one with the same name and parameters, minus the Async
 * suffix. Every call takes id first, and the GetD, ReplaceD, DeleteD and UpdateD pairs also take
 * subcategoryID; both are nullable ints. The list and count calls take optional filters, and the
 * list calls also take paging values, defaulting to null.
 */
using System;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Threading.Tasks;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    /// <summary>
    /// The sub categories calls that SubCategoriesApi implements; each blocking call has an async twin.
    /// </summary>
    public interface ISubCategoriesApi
    {
        Task<Response> GetSubcategoriesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetSubcategories(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateSubcategoryAsync(int? id, SubCategory subCategory);
        Response CreateSubcategory(int? id, SubCategory subCategory);
        Task<Response> GetSubcategoriesCountAsync(int? id, string conditions = null);
        Response GetSubcategoriesCount(int? id, string conditions = null);
        Task<Response> GetDAsync(int? id, int? subcategoryID);
        Response GetD(int? id, int? subcategoryID);
        Task<Response> ReplaceDAsync(int? id, int? subcategoryID, SubCategory subCategory);
        Response ReplaceD(int? id, int? subcategoryID, SubCategory subCategory);
        Task<Response> DeleteDAsync(int? id, int? subcategoryID);
        Response DeleteD(int? id, int? subcategoryID);
        /// <summary>
        /// Takes a list of PatchOperation, where ReplaceD takes a whole SubCategory.
        /// </summary>
        Task<Response> UpdateDAsync(int? id, int? subcategoryID, IList<PatchOperation> operations);
        Response UpdateD(int? id, int? subcategoryID, IList<PatchOperation> operations);
    }
}

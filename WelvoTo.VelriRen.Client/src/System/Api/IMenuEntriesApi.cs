/*
 * Declares the client contract for menu-entry records. It covers listing with optional filter,
 * ordering and paging arguments, counting, creating, and reading, replacing, deleting or patching
 * one record by id. It also covers reading and creating an image tied to an id. Each operation
 * appears twice with the same parameters: once returning Task<Response> for awaiting, and once
 * returning Response directly. Implementations must keep each pair in step, and every result comes
 * back as the shared Response type rather than a typed entity.
 */
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.System.Model;

namespace WelvoTo.VelriRen.Client.System.Api
{
    public interface IMenuEntriesApi
    {
        /// <summary>
        /// The global:: prefix is needed because, inside WelvoTo.VelriRen.Client.System.Api, a bare
        /// System resolves to WelvoTo.VelriRen.Client.System rather than the framework namespace.
        /// </summary>
        global::System.Threading.Tasks.Task<Response> GetMenuentriesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        Response GetMenuentries(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        global::System.Threading.Tasks.Task<Response> CreateMenuentryAsync(MenuEntry menuEntry);
        
        Response CreateMenuentry(MenuEntry menuEntry);
        
        global::System.Threading.Tasks.Task<Response> GetMenuentriesCountAsync(string conditions = null);
        
        Response GetMenuentriesCount(string conditions = null);
        
        global::System.Threading.Tasks.Task<Response> GetMenuentryByIdAsync(int? id);
        
        Response GetMenuentryById(int? id);
        
        global::System.Threading.Tasks.Task<Response> ReplaceMenuentryByIdAsync(int? id, MenuEntry menuEntry);
        
        Response ReplaceMenuentryById(int? id, MenuEntry menuEntry);
        
        global::System.Threading.Tasks.Task<Response> DeleteMenuentryByIdAsync(int? id);
        
        Response DeleteMenuentryById(int? id);
        
        global::System.Threading.Tasks.Task<Response> UpdateMenuentryByIdAsync(int? id, IList<PatchOperation> operations);
        
        Response UpdateMenuentryById(int? id, IList<PatchOperation> operations);
        
        /// <summary>
        /// Every parameter after id is optional, so GetImageAsync(5) compiles with lastmodified and
        /// largeFlag both left null.
        /// </summary>
        global::System.Threading.Tasks.Task<Response> GetImageAsync(int? id, string lastmodified = null, bool? largeFlag = null);
        
        Response GetImage(int? id, string lastmodified = null, bool? largeFlag = null);
        
        global::System.Threading.Tasks.Task<Response> CreateImageAsync(int? id, string file = null);
        
        Response CreateImage(int? id, string file = null);
    }
}

/*
 * Declares the contract for configurations, a flat collection addressed by a single id, in async
 * and blocking pairs that return Response. Besides the usual filter and paging options, the list
 * and count calls take an optional managedIdentifier. Create, replace and patch all take the same
 * seven optional arguments in the same order, while get-by-id and delete take only the id.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;


namespace WelvoTo.VelriRen.Client.Company.Api {
    public interface IConfigurationsApi {

        /// <summary>
        /// managedIdentifier comes after page and pageSize, so a positional call must fill all six
        /// earlier parameters first. Naming it instead, as in GetConfigurations(managedIdentifier:
        /// "x"), avoids that.
        /// </summary>
        Task<Response> GetConfigurationsAsync(string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null, string managedIdentifier=null);
        Response GetConfigurations(string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null, string managedIdentifier=null);
        /// <summary>
        /// The trailing optional arguments start with managementSolutionName, so
        /// CreateConfiguration(config, "a") binds "a" to managementSolutionName and leaves
        /// managedIdentifier null. Pass the later options by name.
        /// </summary>
        Task<Response> CreateConfigurationAsync(Configuration configuration, string managementSolutionName=null, string managedIdentifier=null, string type=null, string level=null, string childConfigurationsMatchingOn=null, string inactivateConfigurationsMatchingOn=null, int? inactiveConfigurationStatusId=null);
        Response CreateConfiguration(Configuration configuration, string managementSolutionName=null, string managedIdentifier=null, string type=null, string level=null, string childConfigurationsMatchingOn=null, string inactivateConfigurationsMatchingOn=null, int? inactiveConfigurationStatusId=null);
        /// <summary>
        /// Unlike the other count methods in these interfaces, this one also takes
        /// managedIdentifier.
        /// </summary>
        Task<Response> GetConfigurationsCountAsync(string conditions=null, string managedIdentifier=null);
        Response GetConfigurationsCount(string conditions=null, string managedIdentifier=null);
        Task<Response> GetConfigurationByIdAsync(int? id);
        Response GetConfigurationById(int? id);
        Task<Response> ReplaceConfigurationByIdAsync(int? id, Configuration configuration, string managementSolutionName=null, string managedIdentifier=null, string type=null, string level=null, string childConfigurationsMatchingOn=null, string inactivateConfigurationsMatchingOn=null, int? inactiveConfigurationStatusId=null);
        Response ReplaceConfigurationById(int? id, Configuration configuration, string managementSolutionName=null, string managedIdentifier=null, string type=null, string level=null, string childConfigurationsMatchingOn=null, string inactivateConfigurationsMatchingOn=null, int? inactiveConfigurationStatusId=null);
        Task<Response> DeleteConfigurationByIdAsync(int? id);
        Response DeleteConfigurationById(int? id);
        /// <summary>
        /// Takes the same seven trailing options as create and replace, placed after the list of
        /// PatchOperation.
        /// </summary>
        Task<Response> UpdateConfigurationByIdAsync(int? id, IList<PatchOperation> operations, string managementSolutionName=null, string managedIdentifier=null, string type=null, string level=null, string childConfigurationsMatchingOn=null, string inactivateConfigurationsMatchingOn=null, int? inactiveConfigurationStatusId=null);
        Response UpdateConfigurationById(int? id, IList<PatchOperation> operations, string managementSolutionName=null, string managedIdentifier=null, string type=null, string level=null, string childConfigurationsMatchingOn=null, string inactivateConfigurationsMatchingOn=null, int? inactiveConfigurationStatusId=null);
    }
}

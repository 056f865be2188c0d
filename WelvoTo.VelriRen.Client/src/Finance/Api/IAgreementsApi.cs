/*
 * Declares agreement calls in async and synchronous pairs. Top-level agreement methods cover list,
 * create, count, get, replace, delete and patch, keyed on a nullable id. A second group handles
 * ConfigurationReference entries under an agreement id, and that group adds configurationId for
 * single entries. Both groups return Response or Task<Response>.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;

namespace WelvoTo.VelriRen.Client.Finance.Api
{
    /// <summary>
    /// Represents a collection of function calls to the Agreements API.
    /// </summary>
    public interface IAgreementsApi
    {
        Task<Response> GetAgreementsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetAgreements(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateAgreementAsync(Agreement agreement);
        Response CreateAgreement(Agreement agreement);
        /// <summary>
        /// Unlike most count calls in these interfaces, this one accepts a custom field filter as
        /// well as conditions, and both default to null.
        /// </summary>
        Task<Response> GetAgreementsCountAsync(string conditions = null, string customFieldConditions = null);
        Response GetAgreementsCount(string conditions = null, string customFieldConditions = null);
        Task<Response> GetAgreementByIdAsync(int? id);
        Response GetAgreementById(int? id);
        Task<Response> ReplaceAgreementByIdAsync(int? id, Agreement agreement);
        Response ReplaceAgreementById(int? id, Agreement agreement);
        Task<Response> DeleteAgreementByIdAsync(int? id);
        Response DeleteAgreementById(int? id);
        Task<Response> UpdateAgreementByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateAgreementById(int? id, IList<PatchOperation> operations);
        /// <summary>
        /// Lists configurations under the agreement id with paging only. There are no conditions or
        /// orderBy arguments, unlike the agreement list above.
        /// </summary>
        Task<Response> GetConfigurationsAsync(int? id, int? page = null, int? pageSize = null);
        Response GetConfigurations(int? id, int? page = null, int? pageSize = null);
        Task<Response> CreateConfigurationAsync(int? id, ConfigurationReference configuration);
        Response CreateConfiguration(int? id, ConfigurationReference configuration);
        /// <summary>
        /// Takes only the agreement id, with no filter argument, so it matches the unfiltered
        /// configuration list.
        /// </summary>
        Task<Response> GetConfigurationsCountAsync(int? id);
        Response GetConfigurationsCount(int? id);
        Task<Response> GetConfigurationByIdAsync(int? id, int? configurationId);
        Response GetConfigurationById(int? id, int? configurationId);
        /// <summary>
        /// Needs both the agreement id and the configurationId. No replace or patch call is
        /// declared for configurations, so an entry can only be created, read or deleted.
        /// </summary>
        Task<Response> DeleteConfigurationByIdAsync(int? id, int? configurationId);
        Response DeleteConfigurationById(int? id, int? configurationId);
    }
}

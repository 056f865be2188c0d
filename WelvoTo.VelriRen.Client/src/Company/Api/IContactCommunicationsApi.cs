/*
 * Declares the contract for communications nested under a parent record, in async and blocking
 * pairs that return Response. The first id scopes every call, and communicationId selects one
 * entry. Both ids are int?, so the type accepts null, and this interface states no rule for that
 * case.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;


namespace WelvoTo.VelriRen.Client.Company.Api {
    public interface IContactCommunicationsApi {

        /// <summary>
        /// Positional arguments follow the order conditions, orderBy, childconditions,
        /// customfieldconditions, page, pageSize. For example, GetCommunications(9, null, null,
        /// null, null, 1, 10) passes page 1 and pageSize 10 with all filters null.
        /// </summary>
        Task<Response> GetCommunicationsAsync(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Response GetCommunications(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Task<Response> CreateCommunicationAsync(int? id, ContactCommunication contactCommunication);
        Response CreateCommunication(int? id, ContactCommunication contactCommunication);
        Task<Response> GetCommunicationsCountAsync(int? id, string conditions=null);
        Response GetCommunicationsCount(int? id, string conditions=null);
        Task<Response> GetCommunicationByIdAsync(int? id, int? communicationId);
        Response GetCommunicationById(int? id, int? communicationId);
        Task<Response> ReplaceCommunicationByIdAsync(int? id, int? communicationId, ContactCommunication contactCommunication);
        Response ReplaceCommunicationById(int? id, int? communicationId, ContactCommunication contactCommunication);
        Task<Response> DeleteCommunicationByIdAsync(int? id, int? communicationId);
        Response DeleteCommunicationById(int? id, int? communicationId);
        /// <summary>
        /// The patch pair takes a list of PatchOperation, while replace takes a complete
        /// ContactCommunication.
        /// </summary>
        Task<Response> UpdateCommunicationByIdAsync(int? id, int? communicationId, IList<PatchOperation> operations);
        Response UpdateCommunicationById(int? id, int? communicationId, IList<PatchOperation> operations);
    }
}

/*
 * Declares the contact relationship calls as one interface, each as a Task-returning method paired
 * with a blocking one of the same arguments. Unlike the note and track calls, none takes a parent
 * id: list and count work on the whole collection, and single-item calls take only id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Company.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// The contact relationships calls that ContactRelationshipsApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IContactRelationshipsApi
    {
        /// <summary>
        /// All list arguments are optional and default to null, page and pageSize included.
        /// </summary>
        Task<Response> GetRelationshipsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetRelationships(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateRelationshipAsync(ContactRelationship contactRelationship);
        Response CreateRelationship(ContactRelationship contactRelationship);
        Task<Response> GetRelationshipsCountAsync(string conditions = null);
        Response GetRelationshipsCount(string conditions = null);
        Task<Response> GetRelationshipByIdAsync(int? id);
        Response GetRelationshipById(int? id);
        Task<Response> ReplaceRelationshipByIdAsync(int? id, ContactRelationship contactRelationship);
        Response ReplaceRelationshipById(int? id, ContactRelationship contactRelationship);
        Task<Response> DeleteRelationshipByIdAsync(int? id);
        Response DeleteRelationshipById(int? id);
        /// <summary>
        /// Patch sends a list of PatchOperation; replace needs the whole ContactRelationship.
        /// </summary>
        Task<Response> UpdateRelationshipByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateRelationshipById(int? id, IList<PatchOperation> operations);
    }
}

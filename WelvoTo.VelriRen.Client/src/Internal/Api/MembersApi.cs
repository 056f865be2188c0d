/*
 * Creates, replaces and patches member records through the shared ApiClient. Create and replace
 * share one rule: the member object must be present and fourteen named fields must be non-null,
 * with all gaps collected into a single 400 ApiException before any request. Patch checks only
 * that an id and an operations list were given. Replace and patch address /system/members/{id}
 * while create posts to /system/members, and each async method has a blocking wrapper that waits
 * on its Result.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Internal.Model;
using WelvoTo.VelriRen.Client.Common;

namespace WelvoTo.VelriRen.Client.Internal.Api {
    public class MembersApi : IMembersApi {
        /// <summary>
        /// Set once by the constructor and used by all three calls.
        /// </summary>
        private ApiClient _apiClient;

        public MembersApi(ApiClient apiClient) {
            _apiClient = apiClient;
        }

        /// <summary>
        /// <p>Create a member.</p>
        /// </summary>
        public async Task<Response> CreateMemberAsync(Member member) {
            // verify the required parameter 'member' is set
            List<String> missingFields = new List<String>();
            // Must run before the field checks, which would otherwise throw NullReferenceException
            // on member.
            if (member == null) {
                missingFields.Add("member");
            }
            if (missingFields.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // verify required model propreties
            missingFields = new List<String>();
            // Each required field appends its name in this fixed order. A member with only
            // FirstName and LastName set therefore yields a message listing the other twelve
            // names.
            if (member.DefaultDepartmentId == null) {
                missingFields.Add("DefaultDepartmentId");
            }
            if (member.DefaultEmail == null) {
                missingFields.Add("DefaultEmail");
            }
            if (member.DefaultLocationId == null) {
                missingFields.Add("DefaultLocationId");
            }
            if (member.DefaultPhone == null) {
                missingFields.Add("DefaultPhone");
            }
            if (member.ExpenseApprover == null) {
                missingFields.Add("ExpenseApprover");
            }
            if (member.FirstName == null) {
                missingFields.Add("FirstName");
            }
            // HireDate is checked only for null here; its value is not validated before sending.
            if (member.HireDate == null) {
                missingFields.Add("HireDate");
            }
            if (member.Identifier == null) {
                missingFields.Add("Identifier");
            }
            if (member.LastName == null) {
                missingFields.Add("LastName");
            }
            if (member.LicenseClass == null) {
                missingFields.Add("LicenseClass");
            }
            if (member.SalesDefaultLocationId == null) {
                missingFields.Add("SalesDefaultLocationId");
            }
            if (member.TimeApprover == null) {
                missingFields.Add("TimeApprover");
            }
            if (member.TimeZone == null) {
                missingFields.Add("TimeZone");
            }
            if (member.WorkRole == null) {
                missingFields.Add("WorkRole");
            }
            // Thrown only after all fourteen checks, so one failure reports every missing field
            // together.
            if (missingFields.Count > 0) {
                throw new ApiException(400, "Missing required field(s) for member: " + string.Join(",", missingFields));
            }

            // create path and map variables
            String path = "/system/members".Replace("{format}", "json");


            // POST to the collection path with no query; the member is the body.
            var response = await _apiClient.InvokeAPIAsync(path, "POST", null, member);

            return response;
        }

        public Response CreateMember(Member member) {
            var task = CreateMemberAsync(member);
            // Blocks on the async task; validation errors arrive wrapped in an AggregateException.
            return task.Result;
        }

        /// <summary>
        /// <p>Replace a member.</p>
        /// </summary>
        public async Task<Response> ReplaceMemberByIdAsync(Int32? id, Member member) {
            // verify the required parameter 'id' is set
            List<String> missingFields = new List<String>();
            // Both arguments are checked before throwing, so a null id and a null member give
            // Missing required parameter(s): id,member.
            if (id == null) {
                missingFields.Add("id");
            }
            // verify the required parameter 'member' is set
            if (member == null) {
                missingFields.Add("member");
            }
            // A null member stops here, so the fourteen field reads below always have an object.
            if (missingFields.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // verify required model propreties
            missingFields = new List<String>();
            // This list matches create's field for field, so both calls reject the same incomplete
            // members.
            if (member.DefaultDepartmentId == null) {
                missingFields.Add("DefaultDepartmentId");
            }
            if (member.DefaultEmail == null) {
                missingFields.Add("DefaultEmail");
            }
            if (member.DefaultLocationId == null) {
                missingFields.Add("DefaultLocationId");
            }
            if (member.DefaultPhone == null) {
                missingFields.Add("DefaultPhone");
            }
            if (member.ExpenseApprover == null) {
                missingFields.Add("ExpenseApprover");
            }
            if (member.FirstName == null) {
                missingFields.Add("FirstName");
            }
            if (member.HireDate == null) {
                missingFields.Add("HireDate");
            }
            if (member.Identifier == null) {
                missingFields.Add("Identifier");
            }
            if (member.LastName == null) {
                missingFields.Add("LastName");
            }
            if (member.LicenseClass == null) {
                missingFields.Add("LicenseClass");
            }
            if (member.SalesDefaultLocationId == null) {
                missingFields.Add("SalesDefaultLocationId");
            }
            if (member.TimeApprover == null) {
                missingFields.Add("TimeApprover");
            }
            if (member.TimeZone == null) {
                missingFields.Add("TimeZone");
            }
            if (member.WorkRole == null) {
                missingFields.Add("WorkRole");
            }
            if (missingFields.Count > 0) {
                throw new ApiException(400, "Missing required field(s) for member: " + string.Join(",", missingFields));
            }

            // create path and map variables
            String path = "/system/members/{id}".Replace("{format}", "json").Replace("{" + "id" + "}", id.ToString());


            // PUT to the id route with the full member as the body.
            var response = await _apiClient.InvokeAPIAsync(path, "PUT", null, member);

            return response;
        }

        public Response ReplaceMemberById(Int32? id, Member member) {
            var task = ReplaceMemberByIdAsync(id, member);
            // Blocking replace; returns the server Response without examining it.
            return task.Result;
        }

        /// <summary>
        /// <p>Updates a member using Patch.</p>
        /// </summary>
        public async Task<Response> UpdateMemberByIdAsync(Int32? id, IList<PatchOperation> operations) {
            // verify the required parameter 'id' is set
            List<String> missingFields = new List<String>();
            // Patch skips the member-field checks: only id and operations must be non-null, and an
            // empty list is accepted.
            if (id == null) {
                missingFields.Add("id");
            }
            // verify the required parameter 'operations' is set
            if (operations == null) {
                missingFields.Add("operations");
            }
            if (missingFields.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // create path and map variables
            String path = "/system/members/{id}".Replace("{format}", "json").Replace("{" + "id" + "}", id.ToString());


            // Sends the operations list as the body to the same id route as replace, differing
            // only in verb.
            var response = await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);

            return response;
        }

        public Response UpdateMemberById(Int32? id, IList<PatchOperation> operations) {
            var task = UpdateMemberByIdAsync(id, operations);
            // Waits on the patch task. A null id surfaces as an AggregateException wrapping the
            // 400 ApiException.
            return task.Result;
        }
    }
}

/*
 * Gives seven operations over PricingSchedule, each declared as an async Task<Response> and as a
 * blocking call with the same parameters. All members return the common Response instead of a
 * typed schedule.
 */
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Collections.Generic;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    public interface IPricingSchedulesApi
    {
        /// <summary>
        /// The list members carry four optional filter strings plus nullable page and pageSize,
        /// each defaulting to null. The count members keep only conditions.
        /// </summary>
        Task<Response> GetPricingschedulesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Response GetPricingschedules(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Task<Response> CreatePricingscheduleAsync(PricingSchedule pricingSchedule);

        Response CreatePricingschedule(PricingSchedule pricingSchedule);

        Task<Response> GetPricingschedulesCountAsync(string conditions = null);

        Response GetPricingschedulesCount(string conditions = null);

        Task<Response> GetPricingscheduleByIdAsync(int? id);

        Response GetPricingscheduleById(int? id);

        Task<Response> ReplacePricingscheduleByIdAsync(int? id, PricingSchedule pricingSchedule);

        Response ReplacePricingscheduleById(int? id, PricingSchedule pricingSchedule);

        Task<Response> DeletePricingscheduleByIdAsync(int? id);

        Response DeletePricingscheduleById(int? id);

        /// <summary>
        /// Update takes a list of PatchOperation values for the given id.
        /// </summary>
        Task<Response> UpdatePricingscheduleByIdAsync(int? id, IList<PatchOperation> operations);

        Response UpdatePricingscheduleById(int? id, IList<PatchOperation> operations);
    }
}

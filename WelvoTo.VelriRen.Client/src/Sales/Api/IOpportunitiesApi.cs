using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;


namespace WelvoTo.VelriRen.Client.Sales.Api
{
    public interface IOpportunitiesApi
    {
        /// <summary>
        /// Used to return all existing opportunitiesorrttT.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        ///  
        /// orderBy - allows for sorting by one or multiple columns using the format orderBy=field1 [asc | desc], field2 [asc | desc]
        ///  
        /// childconditions - allows for sub lists to be filtered using conditions allowing comparisons between list objects
        ///  
        /// customfieldconditions -  allows for single value custom fields to be conditioned. Conditions will not work on custom fields in named lists or if the custom field type is a document.
        /// When using the conditions, orderBy, customFieldConditions and childconditions query parameters, you should view how these parameters work here
        /// </summary>
        Task<Response> GetOpportunitiesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        /// <summary>
        /// Used to return all existing opportunitiesorrttT.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        ///  
        /// orderBy - allows for sorting by one or multiple columns using the format orderBy=field1 [asc | desc], field2 [asc | desc]
        ///  
        /// childconditions - allows for sub lists to be filtered using conditions allowing comparisons between list objects
        ///  
        /// customfieldconditions -  allows for single value custom fields to be conditioned. Conditions will not work on custom fields in named lists or if the custom field type is a document.
        /// When using the conditions, orderBy, customFieldConditions and childconditions query parameters, you should view how these parameters work here
        /// </summary>
        Response GetOpportunities(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        /// <summary>
        /// Used to create a new opportunity.
        /// </summary>
        Task<Response> CreateOpportunityAsync(Opportunity opportunity);
        
        /// <summary>
        /// Used to create a new opportunity.
        /// </summary>
        Response CreateOpportunity(Opportunity opportunity);

        /// <summary>
        /// Used to return a count of all existing opportunitiesorrttT. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        ///  
        /// customfieldconditions -  allows for single value custom fields to be conditioned. Conditions will not work on custom fields in named lists or if the custom field type is a document.
        /// Within the customFieldsConditions, the custom field token, shown in red, can be found by submitting a GET request to the URI
        /// /v4_6_release/apis/3.0/company/companies/21/customFields where 21 is the company id. Then a single custom field needs to be obtained by submitting a GET request to the URI 
        /// /v4_6_release/apis/3.0/company/companies/21/customFields/1 where 21 is the company id and 1 is the custom field id.
        /// The record metadata for the given custom field and record pair is returned, where 1 is the custom field definition, “record_custom_1” is the resource path and “pk4” is the 
        /// custom field token.
        /// When using the conditions, orderBy, customFieldConditions and childconditions query parameters, you should view how these parameters work here
        /// </summary>
        Task<Response> GetOpportunitiesCountAsync(string conditions = null, string customFieldConditions = null);
        
        /// <summary>
        /// Used to return a count of all existing opportunitiesorrttT. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        ///  
        /// customfieldconditions -  allows for single value custom fields to be conditioned. Conditions will not work on custom fields in named lists or if the custom field type is a document.
        /// Within the customFieldsConditions, the custom field token, shown in red, can be found by submitting a GET request to the URI
        /// /v4_6_release/apis/3.0/company/companies/21/customFields where 21 is the company id. Then a single custom field needs to be obtained by submitting a GET request to the URI 
        /// /v4_6_release/apis/3.0/company/companies/21/customFields/1 where 21 is the company id and 1 is the custom field id.
        /// The record metadata for the given custom field and record pair is returned, where 1 is the custom field definition, “record_custom_1” is the resource path and “pk4” is the 
        /// custom field token.
        /// When using the conditions, orderBy, customFieldConditions and childconditions query parameters, you should view how these parameters work here
        /// </summary>
        Response GetOpportunitiesCount(string conditions = null, string customFieldConditions = null);

        /// <summary>
        /// Used to return the specified opportunity.
        /// </summary>
        Task<Response> GetOpportunityByIdAsync(int? id);

        /// <summary>
        /// Used to return the specified opportunity.
        /// </summary>
        Response GetOpportunityById(int? id);

        /// <summary>
        /// Used to replace the specified opportunity. We recommend using the PATCH method instead.
        /// </summary>
        Task<Response> ReplaceOpportunityByIdAsync(int? id, Opportunity opportunity);

        /// <summary>
        /// Used to replace the specified opportunity. We recommend using the PATCH method instead.
        /// </summary>
        Response ReplaceOpportunityById(int? id, Opportunity opportunity);

        /// <summary>
        /// Used to remove the specified opportunity.
        /// </summary>
        Task<Response> DeleteOpportunityByIdAsync(int? id);

        /// <summary>
        /// Used to remove the specified opportunity.
        /// </summary>
        Response DeleteOpportunityById(int? id);

        /// <summary>
        /// Used to update a single field for the specified opportunity. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/opportunities/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// 
        /// Users Primary Email Address cannot be changed using AutoTask Integration setting, must disable AutoTask Integration to change.
        /// </summary>
        Task<Response> UpdateOpportunityByIdAsync(int? id, IList<PatchOperation> operations);

        /// <summary>
        /// Used to update a single field for the specified opportunity. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/opportunities/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// 
        /// Users Primary Email Address cannot be changed using AutoTask Integration setting, must disable AutoTask Integration to change.
        /// </summary>
        Response UpdateOpportunityById(int? id, IList<PatchOperation> operations);

        /// <summary>
        /// Used to convert an opportunity to a service ticket.
        /// </summary>
        Task<Response> CreateTicketAsync(int? id, OpportunityToServiceTicketConversion conversion);

        /// <summary>
        /// Used to convert an opportunity to a service ticket.
        /// </summary>
        Response CreateTicket(int? id, OpportunityToServiceTicketConversion conversion);

        /// <summary>
        /// Used to convert an opportunity to a project.
        /// </summary>
        Task<Response> CreateProjectAsync(int? id, OpportunityToProjectConversion conversion);

        /// <summary>
        /// Used to convert an opportunity to a project.
        /// </summary>
        Response CreateProject(int? id, OpportunityToProjectConversion conversion);

        /// <summary>
        /// Used to convert an opportunity to an order.
        /// </summary>
        Task<Response> CreateOrderAsync(int? id, OpportunityToSalesOrderConversion conversion);

        /// <summary>
        /// Used to convert an opportunity to an order.
        /// </summary>
        Response CreateOrder(int? id, OpportunityToSalesOrderConversion conversion);

        /// <summary>
        /// Used to convert an opportunity to an agreement.
        /// </summary>
        Task<Response> CreateAgreementAsync(int? id, OpportunityToAgreementConversion conversion);

        /// <summary>
        /// Used to convert an opportunity to an agreement.
        /// </summary>
        Response CreateAgreement(int? id, OpportunityToAgreementConversion conversion);
    }
}

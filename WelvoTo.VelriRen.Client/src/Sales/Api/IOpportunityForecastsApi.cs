using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;


namespace WelvoTo.VelriRen.Client.Sales.Api
{
    public interface IOpportunityForecastsApi
    {
        /// <summary>
        /// Used to return all opportunitiesorrttT forecasts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        ///  
        /// orderBy - allows for sorting by one or multiple columns using the format orderBy=field1 [asc | desc], field2 [asc | desc]
        ///  
        /// childconditions - allows for sub lists to be filtered using conditions allowing comparisons between list objects
        ///  
        /// customfieldconditions -  allows for single value custom fields to be conditioned. Conditions will not work on custom fields in named lists or if the custom field type is a document.
        /// Within the customFieldsConditions, the custom field token, shown in red, can be found by submitting a GET request to the URI
        /// /v4_6_release/apis/3.0/company/companies/21/customFields where 21 is the company id. Then a single custom field needs to be obtained by submitting a GET request to the URI 
        /// /v4_6_release/apis/3.0/company/companies/21/customFields/1 where 21 is the company id and 1 is the custom field id.
        /// The record metadata for the given custom field and record pair is returned, where 1 is the custom field definition, “record_custom_1” is the resource path and “pk4” is the 
        /// custom field token.
        /// When using the conditions, orderBy, customFieldConditions and childconditions query parameters, you should view how these parameters work here
        /// </summary>
        Task<Response> GetForecastAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        /// <summary>
        /// Used to return all opportunitiesorrttT forecasts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        ///  
        /// orderBy - allows for sorting by one or multiple columns using the format orderBy=field1 [asc | desc], field2 [asc | desc]
        ///  
        /// childconditions - allows for sub lists to be filtered using conditions allowing comparisons between list objects
        ///  
        /// customfieldconditions -  allows for single value custom fields to be conditioned. Conditions will not work on custom fields in named lists or if the custom field type is a document.
        /// Within the customFieldsConditions, the custom field token, shown in red, can be found by submitting a GET request to the URI
        /// /v4_6_release/apis/3.0/company/companies/21/customFields where 21 is the company id. Then a single custom field needs to be obtained by submitting a GET request to the URI 
        /// /v4_6_release/apis/3.0/company/companies/21/customFields/1 where 21 is the company id and 1 is the custom field id.
        /// The record metadata for the given custom field and record pair is returned, where 1 is the custom field definition, “record_custom_1” is the resource path and “pk4” is the 
        /// custom field token.
        /// When using the conditions, orderBy, customFieldConditions and childconditions query parameters, you should view how these parameters work here
        /// </summary>
        Response GetForecast(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        /// <summary>
        /// Used to create a new opportunity forecast.
        /// </summary>
        Task<Response> CreateForecastAsync(int? id, Forecast forecast);
        
        /// <summary>
        /// Used to create a new opportunity forecast.
        /// </summary>
        Response CreateForecast(int? id, Forecast forecast);

        /// <summary>
        /// Used to return a count of all forecasts of an opportunity. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// </summary>
        Task<Response> GetForecastCountAsync(int? id, string conditions = null);
        
        /// <summary>
        /// Used to return a count of all forecasts of an opportunity. This is useful when looking to calculate pagination counts.
        /// 
        /// conditions - allows multiple conditions to be grouped, and various operators can be used in create composite condition statements.
        /// </summary>
        Response GetForecastCount(int? id, string conditions = null);

        /// <summary>
        /// Used to return the specified opportunity forecast.
        /// </summary>
        Task<Response> GetForecastByIdAsync(int? id, int? forecastId);

        /// <summary>
        /// Used to return the specified opportunity forecast.
        /// </summary>
        Response GetForecastById(int? id, int? forecastId);

        /// <summary>
        /// Used to replace the specified opportunity forecast. We recommend using the PATCH method instead.
        /// </summary>
        Task<Response> ReplaceForecastByIdAsync(int? id, int? forecastId, Forecast forecast);

        /// <summary>
        /// Used to replace the specified opportunity forecast. We recommend using the PATCH method instead.
        /// </summary>
        Response ReplaceForecastById(int? id, int? forecastId, Forecast forecast);

        /// <summary>
        /// Used to remove the specified opportunity forecast.
        /// </summary>
        Task<Response> DeleteForecastByIdAsync(int? id, int? forecastId);

        /// <summary>
        /// Used to remove the specified opportunity forecast.
        /// </summary>
        Response DeleteForecastById(int? id, int? forecastId);

        /// <summary>
        /// Used to update a single field for the specified opportunity forecast. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/opportunities/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Task<Response> UpdateForecastByIdAsync(int? id, int? forecastId, IList<PatchOperation> operations);

        /// <summary>
        /// Used to update a single field for the specified opportunity forecast. This method is recommended when updating just one field.
        /// 
        /// The available fields to update for this resource are defined in the metadata resource at /v4_6_release/apis/3.0/sales/opportunities/info.
        /// Check the "Allow Updates" field for any property you are trying to update to ensure that it can be updated.
        /// </summary>
        Response UpdateForecastById(int? id, int? forecastId, IList<PatchOperation> operations);
    }
}

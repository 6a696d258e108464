/*
 * Queries the status of a previously submitted report for one store. The caller first sets the
 * report id. GetStatusAsync then builds the request body from that id, chooses a URL segment from
 * the store's marketplace, sends a PUT through NeweggApiClient and deserializes the reply with
 * ReportStatusSerializer. Errors in the reply are joined into one message and thrown as
 * NeweggException. Otherwise the result is returned as a StatusResult.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Selteza.Shared.Net;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Stores.Platforms.Newegg.Enums;
using RenvaTia.Stores.Platforms.Newegg.Net.ReportStatus.Response;

namespace RenvaTia.Stores.Platforms.Newegg.Net.ReportStatus
{
    public class NeweggReportStatusUploader : ReportStatusUploader
    {
        private const string RequestDescription = "{0}/reportmgmt/report/status?sellerid={1}";

        /// <summary>
        /// Holds the report id, which stays null until SetReportId is called. BuildRequestBody
        /// reads it each time the body is built.
        /// </summary>
        private string _transmissionId;
        private readonly NeweggStore _requestParameters;

        /// <summary>
        /// Constructor
        /// </summary>
        public NeweggReportStatusUploader(NeweggStore reportStatusRequest)
        {
            _requestParameters = reportStatusRequest;
        }

        public string GetReportId()
        {
            return _transmissionId;
        }

        public void SetReportId(string reportId)
        {
            _transmissionId = reportId;
        }

        /// <summary>
        /// This method calls the get report status end point on the Newegg API.
        /// </summary>
        public async Task<StatusResult> GetStatusAsync()
        {
            var restClientResponse = await GetStatusResponseAsync().ConfigureAwait(false);

            // Errors is non-empty only when the normal deserialization failed and the error parse
            // found entries.
            if (restClientResponse.Errors().Count() > 0)
            {
                StringBuilder sbErrors = new StringBuilder(EnumDescriptions.GetDescription(NeweggStringVars.NeweggStringVars2));
                foreach (var error in restClientResponse.Errors())
                {
                    // Each error becomes one line of the message: its code, a separator from
                    // NeweggStringVars3, its description, and a newline. All of these follow the
                    // NeweggStringVars2 prefix.
                    sbErrors.Append(error.ErrorCode + EnumDescriptions.GetDescription(NeweggStringVars.NeweggStringVars3) + error.Description + Environment.NewLine);
                }

                // The whole ApiResponse goes into the exception, so callers can still inspect the
                // individual errors.
                throw new NeweggException(sbErrors.ToString(), restClientResponse);
            }

            // This returns null if the error parse produced an empty list, because no exception is
            // thrown and Result is null in that case.
            StatusResult statusResult = restClientResponse.Result() as StatusResult;

            return statusResult;
        }

        /// <summary>
        /// This method sends the report status request for the store's marketplace to the Newegg API
        /// and returns a deserialized response.
        /// </summary>
        private async Task<ApiResponse> GetStatusResponseAsync()
        {
            // Production, and any marketplace value not listed below, keeps string.Empty, so no
            // marketplace-specific segment is added to the URL.
            string actionType = string.Empty;
            switch (_requestParameters.GetChannel())
            {
                case NeweggMarketplace.BusinessMarketplace:
                    actionType = EnumDescriptions.GetDescription(NeweggStringValues.NeweggStringValues2);
                    break;
                case NeweggMarketplace.CanadaMarketplace:
                    actionType = EnumDescriptions.GetDescription(NeweggStringValues.NeweggStringValues3);
                    break;
                case NeweggMarketplace.Production:
                    break;
            }

            // The finished URL is passed to ApiRequest as its host, and ApiRequest.GetUrl formats
            // it once more into its own template.
            string url = string.Format(EnumDescriptions.GetDescription(NeweggStringValues.NeweggStringValues4), actionType, _requestParameters.GetSellerId());
            // The unformatted URL template also serves as the description, so log entries carry
            // the template rather than the seller-specific URL.
            ApiRequest apiRequest = new ApiRequest(EnumDescriptions.GetDescription(NeweggStringValues.NeweggStringValues4), url);
            apiRequest.SetMethod(HttpVerb.Put);
            apiRequest.SetBody(BuildRequestBody());
            NeweggApiClient requestExecutor = new NeweggApiClient();
            var response = await requestExecutor.SendRequest(_requestParameters, apiRequest).ConfigureAwait(false);

            // ApiResponse deserializes in its constructor, so any parse failure that is not
            // handled surfaces here.
            ApiResponse deserializedResponse = new ApiResponse(response, new ReportStatusSerializer());

            return deserializedResponse;
        }

        /// <summary>
        /// Gets the report status request body.
        /// </summary>
        public string BuildRequestBody()
        {
            // If SetReportId was never called, the null id is formatted as nothing, and the body
            // is sent without a report id.
            return string.Format(EnumDescriptions.GetDescription(NeweggStringValues.NeweggStringValues5), GetReportId());
        }
    }
}

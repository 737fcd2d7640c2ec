/*
 * Billing error codes in the 200 range.
 */
namespace Evderen.Services.CommonLogic.Enums.ErrorCodes
{
    public enum BillingErrors
    {
        UnknownFailure = 200,

        EmptyPaymentData = 201,

        PaidBillNotFound = 202,
        
        /// <summary>
        /// Codes from 210 upward concern the CloudPayments service and its gateway responses.
        /// </summary>
        CloudPaymentsNullResponse = 210,

        CloudPaymentsUnableToProcess = 211,

        CloudPaymentsUnableToCreateRecurrent = 212,

        CloudPaymentsUnableToCancelRecurrent = 213,

        CloudPaymentsGatewayEmptyResponse = 214,

        CloudPaymentsGatewayNullResponse = 215,

        CloudPaymentsGatewayNullModelResponse = 216,
    }
}

/*
 * General result codes; zero marks success, below all the error code ranges.
 */
namespace Evderen.Services.CommonLogic.Enums.ErrorCodes
{
    public enum CommonErrors
    {
        Success = 0
    }
}

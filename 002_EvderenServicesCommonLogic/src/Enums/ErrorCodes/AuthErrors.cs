/*
 * Authentication and account error codes in the 100 range, which keeps them apart from the billing
 * codes in the 200 range.
 */
namespace Evderen.Services.CommonLogic.Enums.ErrorCodes
{
    public enum AuthErrors
    {
        UnknownFailure = 100,

        InvalidEmail = 101,

        EmptyPassword = 102,

        InvalidPassword = 103,

        FailedToAuthenticate = 104,

        UserExists = 105,

        PasswordChangeEmpty = 106,

        PasswordNoMatch = 107,

        FailedPasswordChange = 108,

        UserNotFound = 109,
    }
}

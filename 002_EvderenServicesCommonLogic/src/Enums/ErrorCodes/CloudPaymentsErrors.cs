/*
 * Card payment failure codes for CloudPayments in the 5000 range, which keeps them apart from the
 * authentication and billing codes.
 */
namespace Evderen.Services.CommonLogic.Enums.ErrorCodes
{
    public enum CloudPaymentsErrors
    {
        UnknownFailure = 5000,

        ReferToCardIssuer = 5001,

        DoNotHonor = 5005,

        ErrorOrCvv = 5006,

        InvalidTransaction = 5012,

        AmountError = 5013,

        FormatError = 5030,

        BankNotSupported = 5031,

        SuspectedFraud = 5034,

        CardLost = 5041,

        CardStolen = 5043,

        InsufficientFunds = 5051,

        ExpiredCard = 5054,

        TransactionNotPermited = 5057,

        ExceededWithdrawalFrequency = 5065,

        IncorrectCvv = 5082,

        TimeoutFailure = 5091,

        CannotReachNetwork = 5092,

        UnhandledSystemError = 5096,

        UnableToProcess = 5204,

        AuthenticationFailed = 5206,

        AuthenticationUnavailable = 5207,

        AntiFraud = 5300
    }
}

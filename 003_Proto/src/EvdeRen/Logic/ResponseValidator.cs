/*
 * Checks completed server calls and email addresses, and turns failed calls into user-facing text.
 * IsValid accepts a call only if it was not cancelled, raised no error, has a response and reports
 * Result.OK. GetErrorMessage walks the same steps to choose a message. The instance methods
 * forward to the static ones so the checks can be used through IResponseValidator.
 */
using Proto;
using System.Net;
using System.Text.RegularExpressions;
using EvdeRen.Data;

namespace EvdeRen.Logic
{
	public class ResponseValidator : IResponseValidator
	{
		#region public methods

		public static bool IsValidEmail(string email)
		{
			// Regex.IsMatch throws ArgumentNullException for a null email.
			return EmailRegex.IsMatch(email);
		}

		public static bool IsValid(CallCompletedEventArgs args)
		{
			if (args.Cancelled)
			{
				return false;
			}

			if (args.Error != null)
			{
				return false;
			}

			if (!args.HasResponse)
			{
				return false;
			}

			if (args.Result != Result.OK)
			{
				return false;
			}
		
			return true;
		}

		public static string GetErrorMessage(CallCompletedEventArgs args)
		{
			if (args.Cancelled)
			{
				// A cancelled call is reported to the user as a lost connection.
				return Text.Current.NoInternetConnection;
			}

			// WebException statuses for failed name resolution, connection or keep-alive count as
			// no connection. Any other error, or a missing response, counts as a server error.
			if (args.Error != null || !args.HasResponse)
			{
				var webError = args.Error as WebException;
				if (webError != null)
				{
					var error = webError.Status;
					if (error == WebExceptionStatus.NameResolutionFailure ||
						error == WebExceptionStatus.ConnectFailure ||
						error == WebExceptionStatus.KeepAliveFailure ||
						error == WebExceptionStatus.ProxyNameResolutionFailure)
					{
						return Text.Current.NoInternetConnection;
					}
				}

				return Text.Current.ServerError;
			}

			switch (args.Result)
			{
				case Result.OK:
					// OK, and any result not listed below, yields an empty message.
					return string.Empty;
				case Result.Error:
					return Text.Current.ServerError;
				case Result.WrongCredential:
					return Text.Current.WrongCredential;
				case Result.IncompatibleVersion:
					return Text.Current.IncompatibleVersion;
				case Result.EmailExists:
					return Text.Current.EmailAlreadyInUse;
				case Result.EmailNotExists:
					return Text.Current.EmailNotExists;
				case Result.TooManyDevicesPerUser:
					return Text.Current.DevicesLimitExceeded;
				default:
					return string.Empty;
			}
		}

		public bool Validate(CallCompletedEventArgs args)
		{
			return IsValid(args);
		}

		public bool ValidateEmail(string email)
		{
			return IsValidEmail(email);
		}

		#endregion

		#region setup

		private static readonly Regex EmailRegex = new Regex(@"^[-a-z0-9!#$%&'*+/=?^_`{|}~]+(\.[-a-z0-9!#$%&'*+/=?^_`{|}~]+)*@([A-z0-9][-A-z0-9]+\.)+[A-z]{2,4}", RegexOptions.IgnoreCase | RegexOptions.Compiled);

		#endregion
	}
}

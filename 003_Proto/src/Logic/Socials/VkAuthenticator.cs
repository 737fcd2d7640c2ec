/*
 * Starts a token-based VK login by remembering the caller's callback and opening an authorization
 * URL through the helper. The redirect response is later passed to TryParseAuthenticationRespone.
 * That method stores the token and its expiry in the accounts storage, then reports success or
 * failure through the callback saved by the latest Authenticate call.
 */
using System;
using EvdeRen.Data.Common;
using EvdeRen.Logic;

namespace Logic.Socials
{
	public class VkAuthenticator : IVkAuthenticator
	{
		private const string _appId = "YOUR_VK_APP_ID";
		private const string _scope = "wall,photos";
		private const string _display = "mobile";
		private const string _apiVersion = "5.40";
		private const string _sdkVersion = "1.37";
		private const string _responseType = "token";

		/// <summary>
		/// Replaced on each Authenticate call, so only the latest caller is notified.
		/// </summary>
		private Action<bool> _authenticateCompleted;

		private readonly ISocialAccountsStorage _accountsStorage;
		private readonly IVkAuthenticatorHelper _helper;
		private readonly ILogger _logger;
		private readonly IAuthenticationResponeParser _parser;

		public VkAuthenticator(ISocialAccountsStorage accountsStorage, IVkAuthenticatorHelper helper, IAuthenticationResponeParser parser, ILogger logger)
		{
			_accountsStorage = accountsStorage;
			_logger = logger;
			_parser = parser;
			_helper = helper;
		}

		public SocialAccount Account
		{
			get { return _accountsStorage.Get(SocialServiceType.Vk); }
		}

		public void Authenticate(Action<bool> onComplete)
		{
			_authenticateCompleted = onComplete;

			string url = GetAuthUrl();
			_helper.OpenUrl(url);
		}

		public virtual bool TryParseAuthenticationRespone(string response)
		{
			try
			{
				if (!_helper.ValidateAuthenticationRespone(response))
					return false;

				// Parameters are read from the part after '#'. A missing key or a non-numeric
				// expires_in throws, which is logged and reported to the callback as failure.
				var parameters = _parser.GetParameters(response, "#");

				long expiresIn = int.Parse(parameters["expires_in"]);
				_accountsStorage.Save(SocialServiceType.Vk, parameters["access_token"], expiresIn);
				_authenticateCompleted.SafeRaise(true);

				return true;
			}
			catch (Exception e)
			{
				_logger.Report(e, "VK authentication");
				_authenticateCompleted.SafeRaise(false); 

				return false;
			}
		}

		/// <summary>
		/// Values are inserted into the query as they are, without URL encoding.
		/// </summary>
		protected string GetAuthUrl()
		{
			return string.Format("{0}?client_id={1}&scope={2}&redirect_uri={3}&display={4}&v={5}&response_type={6}&sdk_version={7}", _helper.GetAuthUrlPrefix(), _appId, _scope, _helper.GetRedirectionUrl(), _display, _apiVersion, _responseType, _sdkVersion);
		}
	}
}

/*
 * Keeps one social account per service type in memory and mirrors the whole map as one JSON string
 * in settings storage under a single key. The constructor reloads that string, so accounts survive
 * restarts, and every save rewrites the full map.
 */
using System;
using System.Collections.Generic;
using EvdeRen.Logic;
using EvdeRen.Logic.Serialization;

namespace Logic.Socials
{
	public class AndroidSocialAccountsStorage : ISocialAccountsStorage
	{
		public const string SocialAccountStorageKey = "social_account_storage_key";

		private readonly ISettingsStorage _settingsStorage;
		private readonly IJsonSerializer _jsonSerializer;
		private Dictionary<SocialServiceType, SocialAccount> _accounts = new Dictionary<SocialServiceType, SocialAccount>();

		public AndroidSocialAccountsStorage(ISettingsStorage settingsStorage, IJsonSerializer jsonSerializer)
		{
			_jsonSerializer = jsonSerializer;
			_settingsStorage = settingsStorage;
			string stored = _settingsStorage.GetString(SocialAccountStorageKey);

			// An empty or missing stored string, or JSON that deserializes to null, leaves the
			// empty dictionary in place.
			if (!string.IsNullOrEmpty(stored))
			{
				var accounts = _jsonSerializer.DeserializeObject<Dictionary<SocialServiceType, SocialAccount>>(stored);

				if (accounts != null)
				{
					_accounts = accounts;
				}
			}
		}

		public SocialAccount Get(SocialServiceType type)
		{
			Console.WriteLine("************ AndroidSocialAccountsStorage :: Get, type={0}", type);
			if (!_accounts.ContainsKey(type))
				return null;

			return _accounts[type];
		}

		public void Save(SocialServiceType type, string token, long expiresIn)
		{
			// Expiry is stored as UTC ticks; for example, an expiresIn of 3600 gives one hour
			// after now.
			var account = new SocialAccount { Token = token, Type = type, ExpiredDate = DateTime.UtcNow.AddSeconds(expiresIn).Ticks };
			Save(account);
		}

		private void Save(SocialAccount account)
		{
			// Removing first lets Add replace an existing account of the same type instead of
			// throwing on the duplicate key.
			if (_accounts.ContainsKey(account.Type))
				_accounts.Remove(account.Type);

			_accounts.Add(account.Type, account);

			_settingsStorage.SetString(SocialAccountStorageKey, _jsonSerializer.SerializeObject(_accounts));
		}
	}
}

/*
 * Keeps settings in the private Android shared-preferences file "SHARED_PREF" and reports the OS
 * version and the device brand and model. Each setter opens the preferences, writes one key
 * through an editor and commits it. Each getter reads the key back with a fixed default: 0 for
 * numbers, false for bools and null for strings. A string array is stored as one string joined
 * with '#', and reading splits it on the same character.
 */
using System;
using EvdeRen.Logic;
using Android.Content;
using Android.OS;
using Android.App;

namespace EvdeRen.Logic
{
	public class AndroidSettingsStorage : ISettingsStorage
	{
		/// <summary>
		/// An element that itself contains '#' comes back split, so {"a#b"} reads back as
		/// {"a","b"}.
		/// </summary>
		private const char separator = '#';
		private const string SHARED_PREF = "SHARED_PREF";

		#region implemented members of ISettingsStorage

		public string OsVersion {
			get {
				return "Android " + Build.VERSION.Release;
			}
		}

		public string Model {
			get {
				return Build.Brand + " " + Build.Model;
			}
		}

		public void SetInt(string key, int value)
		{
			var sharedPrefs = Application.Context.GetSharedPreferences("SHARED_PREF", FileCreationMode.Private);
			var editor = sharedPrefs.Edit();
			editor.PutInt(key, value);
			// Commit writes synchronously, so a GetInt straight after this returns the new value.
			editor.Commit();
		}

		public int GetInt (string key)
		{
			var sharedPrefs = Application.Context.GetSharedPreferences("SHARED_PREF", FileCreationMode.Private);
			return sharedPrefs.GetInt(key, 0);
		}

		public void SetString (string key, string value)
		{
			var sharedPrefs = Application.Context.GetSharedPreferences("SHARED_PREF", FileCreationMode.Private);
			var editor = sharedPrefs.Edit();
			editor.PutString(key, value);
			editor.Commit();
		}
		
		public string GetString (string key)
		{
			var sharedPrefs = Application.Context.GetSharedPreferences("SHARED_PREF", FileCreationMode.Private);
			// A missing key gives null here, while GetStringArray falls back to an empty string.
			return sharedPrefs.GetString(key, null);
		}

		public void SetBool (string key, bool value)
		{
			var sharedPrefs = Application.Context.GetSharedPreferences("SHARED_PREF", FileCreationMode.Private);
			var editor = sharedPrefs.Edit();
			editor.PutBoolean(key, value);
			editor.Commit();
		}
		
		public bool GetBool (string key)
		{
			var sharedPrefs = Application.Context.GetSharedPreferences("SHARED_PREF", FileCreationMode.Private);
			return sharedPrefs.GetBoolean(key, false);
		}

		public void SetLong (string key, long value)
		{
			var sharedPrefs = Application.Context.GetSharedPreferences("SHARED_PREF", FileCreationMode.Private);
			var editor = sharedPrefs.Edit();
			editor.PutLong(key, value);
			editor.Commit();
		}
		
		public long GetLong (string key)
		{
			var sharedPrefs = Application.Context.GetSharedPreferences("SHARED_PREF", FileCreationMode.Private);
			return sharedPrefs.GetLong(key, 0);
		}

		public void SetStringArray (string key, string[] value)
		{
			var sharedPrefs = Application.Context.GetSharedPreferences("SHARED_PREF", FileCreationMode.Private);
			var editor = sharedPrefs.Edit();
			// For example, {"a","b"} is stored as "a#b".
			var result = string.Join(separator.ToString(), value);
			editor.PutString(key, result);
			editor.Commit ();
		}
		
		public string[] GetStringArray (string key)
		{
			var sharedPrefs = Application.Context.GetSharedPreferences("SHARED_PREF", FileCreationMode.Private);
			// A missing key reads as "". Splitting that gives a one-element array holding an empty
			// string, not an empty array.
			var array = sharedPrefs.GetString(key, "");

			return array.Split(separator);
		}

		#endregion
	}
}

/*
 * Reads the running package's build number from its application metadata and its version name from
 * its package info, both through the global application context.
 */
using Android.Content.PM;
using Android.App;
using EvdeRen.Logger;

namespace EvdeRen.Droid
{
	public static class AppVersion
	{
		public static int GetBuildNumber()
		{
			return Application.Context.PackageManager.GetApplicationInfo(Application.Context.PackageName, PackageInfoFlags.MetaData).MetaData.GetInt("BuildNumber");
		}

		public static string GetVersionName()
		{
			// Stays empty when the package lookup throws, so callers get an empty string instead
			// of an exception.
			string version = "";
			try
			{
				version = Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0).VersionName;
			}
			catch (PackageManager.NameNotFoundException e)
			{
				Trace.Print(e);
			}
			return version;
		}
	}
}

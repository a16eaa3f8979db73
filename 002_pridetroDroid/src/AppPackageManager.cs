/*
 * Resets the app's saved login, job-site, developer-mode and server values in the default shared
 * preferences, and reports whether the app's manifest lets the user clear its data.
 */
using System;
using Android.App;
using Android.Content;
using Android.Preferences;
using pridetro.Interfaces;

namespace pridetro.Droid
{
	public class AppPackageManager : IAppPackageManager
	{
		/// <summary>
		/// Writes blank or false values over the stored keys rather than removing them, and sets
		/// BaseURL back to Constants.BaseUrl. Everything is committed by one Apply at the end. Any
		/// exception is caught and the method simply returns.
		/// </summary>
		public void ClearAppUserData()
		{
			try
			{
				ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(Application.Context);
				// Nothing to reset when no preferences object is available.
				if (preferences == null)
					return;

				ISharedPreferencesEditor editor = preferences.Edit();
				editor.PutBoolean("LoginIdentifier", false);
				editor.PutString("UsernameIdentifier", string.Empty);
				editor.PutString("PasswordIdentifier", string.Empty);
				editor.PutBoolean("DevModeKey", false);
				editor.PutString("BaseURL", Constants.BaseUrl);
				editor.PutString("JobsitedetailName", string.Empty);
				editor.PutString("JobsitedetailCode", string.Empty);
				editor.PutString("JobsitedetailTimeZone", string.Empty);
				editor.PutString("JobsitedetailImage", string.Empty);
				editor.PutString("JobsitedetailFeatures", string.Empty);
				editor.PutString("JobSiteIndentifier", string.Empty);
				editor.PutBoolean("JobSiteIndentifier", false);
				editor.Apply();
			}
			catch (System.Exception ex)
			{
			}
		}

		/// <summary>
		/// True only when the application info is found and its flags include AllowClearUserData.
		/// </summary>
		public bool GetAllowClearUserData()
		{
			var context = Application.Context;
			var info = context.PackageManager.GetApplicationInfo(context.PackageName, 0);

			if ((info != null) && ((info.Flags & Android.Content.PM.ApplicationInfoFlags.AllowClearUserData) != 0))
			{
				return true;
			}
			return false;
		}
	}
}

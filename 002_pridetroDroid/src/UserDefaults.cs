/*
 * Reads and writes the app's persisted settings in Android's default shared preferences: login
 * state and credentials, the chosen job site and its details, refresh and hash timestamps,
 * developer, beacon, RFID and scan-mode options, and device identity. Setters write through one
 * editor created in the constructor and call Apply after each change. Getters fetch the default
 * preferences afresh on every call. Several keys are the same strings that
 * AppPackageManager.ClearAppUserData resets, so a key renamed here must also be renamed there.
 * Times are stored as ticks in a long, as yyyy-MM-dd text, or as text in Constants.dateTimeFormat.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.OS;
using Android.Preferences;
using Android.Content;
using Android.App;
using pridetro.Droid;

namespace pridetro.Droid
{
    public class UserDefaults : IUserDefaults
	{
	    private string scannedQRcode;
        ISharedPreferences prefs;
        /// <summary>
        /// Every setter reuses this single editor. Apply persists whatever has been put on it so
        /// far, and later reads from the default preferences see the change at once, before the
        /// disk write finishes.
        /// </summary>
        ISharedPreferencesEditor editor;
	    Context mContext;

        /// <summary>
        /// Binds to the application context, not an activity. The preferences and editor are
        /// fetched once here and kept for the object's lifetime.
        /// </summary>
        public UserDefaults()
        {
            mContext = Application.Context;
            prefs = PreferenceManager.GetDefaultSharedPreferences(mContext);
            editor = prefs.Edit();
        }

        private const int RFID_Sensitivity = 15;


        /// <summary>
        /// Milliseconds since boot, not counting deep sleep, so it is only useful for measuring
        /// intervals within one boot.
        /// </summary>
        public long getSystemUptime()
        {
            return SystemClock.UptimeMillis();
        }

        /// <summary>
        /// False when the flag was never written or has been reset by ClearAppUserData.
        /// </summary>
        public bool loggedIn()
        {
            return PreferenceManager.GetDefaultSharedPreferences(mContext).GetBoolean("LoginIdentifier", false);
        }

        public void setLoggedIn(bool value)
        {
            editor.PutBoolean("LoginIdentifier", value);
            editor.Apply();
        }

        /// <summary>
        /// Always returns both keys. A value that was never stored comes back as an empty string.
        /// </summary>
        public Dictionary<string, string> loginCredentials()
        {
            Dictionary<string, string> loginDictionary = new Dictionary<string, string>();

            loginDictionary.Add("UsernameIdentifier", PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("UsernameIdentifier", ""));
            loginDictionary.Add("PasswordIdentifier", PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("PasswordIdentifier", ""));

            return loginDictionary;
        }

        /// <summary>
        /// Both keys must be in the dictionary; otherwise the indexer throws KeyNotFoundException.
        /// Both values are read before either put, so a missing key leaves nothing written.
        /// </summary>
        public void setLoginCredentials(Dictionary<string, string> value)
        {
            string UsernameIdentifier = value["UsernameIdentifier"];
            string PasswordIdentifier = value["PasswordIdentifier"];

            editor.PutString("UsernameIdentifier", UsernameIdentifier);
            editor.PutString("PasswordIdentifier", PasswordIdentifier);
            editor.Apply();
        }

        /// <summary>
        /// Stores the site as a string under JobSiteIndentifier. setJobsiteSelection writes a
        /// boolean under the same key, so each of these writes replaces the other's value.
        /// </summary>
        public void setChosenJobSite(string jobsite)
        {
            editor.PutString("JobSiteIndentifier", jobsite);
            editor.Apply();
        }

        public void SetScanTime(string scanTime) 
        {
			editor.PutString("ScanTimeKey", scanTime);
			editor.Apply();
        }

        public string GetScanTime() 
        {
			return PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("ScanTimeKey", "");
        }

        public string getChosenJobSite()
        {
            return PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("JobSiteIndentifier", "");
        }

        /// <summary>
        /// All five fields are committed together by one Apply.
        /// </summary>
        public void setJobSiteDetails(string jobsitename, string jobsitecode, string timezone, string image, string features)
        {
            editor.PutString("JobsitedetailName", jobsitename);
            editor.PutString("JobsitedetailCode", jobsitecode);
            editor.PutString("JobsitedetailTimeZone", timezone);
            editor.PutString("JobsitedetailImage", image);
            editor.PutString("JobsitedetailFeatures", features);
            editor.Apply();
        }

        /// <summary>
        /// Returns null unless both name and code are non-empty. For example, a stored code with an
        /// empty name yields null. Time zone, image and features may be empty strings in the
        /// result. The constructor takes the code before the name.
        /// </summary>
        public JobSiteDetails getJobSiteDetails()
        {
            JobSiteDetails jobSiteDetails = null;
            string jobsitename = PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("JobsitedetailName", "");
            string jobsitecode = PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("JobsitedetailCode", "");
            string timeZone = PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("JobsitedetailTimeZone", "");
            string jobsiteImage = PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("JobsitedetailImage", "");
            string jobsiteFeatures = PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("JobsitedetailFeatures", "");

            if (!string.IsNullOrEmpty(jobsitename) && !string.IsNullOrEmpty(jobsitecode))
            {
                jobSiteDetails = new JobSiteDetails (jobsitecode, jobsitename, timeZone, jobsiteImage, jobsiteFeatures);
            }

            return jobSiteDetails;

        }

		/// <summary>
		/// Keeps only the calendar date, so reading it back gives midnight of that day with the
		/// time and kind dropped.
		/// </summary>
		public void setAttendanceObtainedDate(DateTime dateTime)
		{
			string dateString = dateTime.ToString("yyyy-MM-dd");
			editor.PutString("DateForTimeZoneObtained", dateString);
			editor.Apply();
		}

		/// <summary>
		/// Returns DateTime.MinValue when nothing is stored or the stored text does not parse as
		/// yyyy-MM-dd, so callers can test against MinValue.
		/// </summary>
		public DateTime getDateForWhichAttendanceWasObtained()
		{
			DateTime dt = DateTime.MinValue;
			string dateString = PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("DateForTimeZoneObtained", "");

			if (!string.IsNullOrEmpty(dateString))
			{
				try
				{
					dt = DateTime.ParseExact(dateString, "yyyy-MM-dd", CultureInfo.InvariantCulture);
				}
				catch (Exception ex)
				{
				}
			}

			return dt;
		}

		/// <summary>
		/// Stored as raw ticks, so the full date and time round-trip but DateTime.Kind is not kept.
		/// </summary>
		public void setLastRefreshedTime(DateTime dateTime)
		{
			editor.PutLong("LastRefreshedTime", dateTime.Ticks);
			editor.Apply();
		}

		/// <summary>
		/// Stored as text in Constants.dateTimeFormat. The matching getter parses with the same
		/// format and the invariant culture, so the two must stay in step.
		/// </summary>
		public void setWorkerListLastRefreshedTime(DateTime dateTime)
		{
			string lastRefreshedTime = dateTime.ToString(Constants.dateTimeFormat);
			editor.PutString("WorkerListLastRefreshedTime", lastRefreshedTime);
			editor.Apply();
		}

		public void setDeviceListLastRefreshedTime(DateTime dateTime)
		{
			editor.PutString("DeviceListLastRefreshedTime", dateTime.ToString(Constants.dateTimeFormat));
			editor.Apply();
		}

		public DateTime getLastRefreshedTime()
		{
			// Unlike the other getters here, a missing value falls back to the current time rather
			// than MinValue, so an unset refresh time reads as just refreshed.
			DateTime lastRefreshedTime = DateTime.Now;
			var lastTick = PreferenceManager.GetDefaultSharedPreferences(mContext).GetLong("LastRefreshedTime", -1);

			// -1 marks a value that was never stored. Ticks beyond DateTime's range make the
			// constructor throw, which is caught and leaves the current time.
			if (lastTick > -1)
			{
				try
				{
					lastRefreshedTime = new DateTime(lastTick);
				}
				catch (Exception ex)
				{
				}
			}

			return lastRefreshedTime;
		}

		public DateTime getWorkerListLastRefreshedTime()
		{
			DateTime lastRefreshedTime = DateTime.MinValue;
			string dateString = PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("WorkerListLastRefreshedTime", "");

			if (!string.IsNullOrEmpty(dateString))
			{
				// There is no try/catch here, so stored text that does not match
				// Constants.dateTimeFormat throws FormatException to the caller.
				lastRefreshedTime = DateTime.ParseExact(dateString, Constants.dateTimeFormat, CultureInfo.InvariantCulture);
			}

			return lastRefreshedTime;
		}

		/// <summary>
		/// Same scheme as the worker list time, under its own key. MinValue means the value was
		/// never stored.
		/// </summary>
		public DateTime getDeviceListLastRefreshedTime()
		{
			DateTime lastRefreshedTime = DateTime.MinValue;
			string dateString = PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("DeviceListLastRefreshedTime", string.Empty);

			if (!string.IsNullOrEmpty(dateString))
			{
				lastRefreshedTime = DateTime.ParseExact(dateString, Constants.dateTimeFormat, CultureInfo.InvariantCulture);
			}

			return lastRefreshedTime;
		}
		/// <summary>
		/// EULA acceptance is not among the keys ClearAppUserData resets, so it survives that
		/// reset.
		/// </summary>
		public bool eulaAccepted()
        {
            return PreferenceManager.GetDefaultSharedPreferences(mContext).GetBoolean("EulaIdentifier", false);
        }

        public void setEulaAccepted(bool value)
        {
            editor.PutBoolean("EulaIdentifier", value);
            editor.Apply();
        }

        /// <summary>
        /// Reads JobSiteIndentifier as a boolean; setChosenJobSite stores a string under the same
        /// key.
        /// </summary>
        public bool jobsiteSelection()
        {
            return PreferenceManager.GetDefaultSharedPreferences(mContext).GetBoolean("JobSiteIndentifier", false);
        }

        public void setJobsiteSelection(bool value)
        {
            editor.PutBoolean("JobSiteIndentifier", value);
            editor.Apply();
        }

        /// <summary>
        /// Off by default. ClearAppUserData sets it back to false.
        /// </summary>
        public bool DevModeSetting()
        {
            return PreferenceManager.GetDefaultSharedPreferences(mContext).GetBoolean("DevModeKey", false);
        }

		public bool GetBeaconSettings()
		{
			return PreferenceManager.GetDefaultSharedPreferences(mContext).GetBoolean("BeaconModeKey", false);
		}
        public void setDevModeSetting(bool value)
        {
            editor.PutBoolean("DevModeKey", value);
            editor.Apply();
        }

        /// <summary>
        /// Each entry falls back to its Constants value when its key was never written, so all
        /// three keys are always present. ClearAppUserData rewrites only BaseURL, leaving the other
        /// two as they were.
        /// </summary>
        public Dictionary<string, string> getDevSettings()
        {
            Dictionary<string, string> devSettings = new Dictionary<string, string>();
            string devBaseUrl = PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("BaseURL", Constants.BaseUrl);
            string devDeviceId = PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("DEVICE_ID", Constants.deviceID);
            string devBaseImageUrl = PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("BASE_IMAGE_URL_ID", Constants.BaseImageUrl);


            devSettings.Add("BaseURL", devBaseUrl);
            devSettings.Add("DEVICE_ID", devDeviceId);
            devSettings.Add("BASE_IMAGE_URL_ID", devBaseImageUrl);

            return devSettings;
        }

        /// <summary>
        /// All three keys must be present. A missing key throws before Apply, and any values
        /// already put stay pending on the shared editor until the next setter's Apply.
        /// </summary>
        public void setDevSettings(Dictionary<string, string> value)
        {
            editor.PutString("BaseURL", value["BaseURL"]);
            editor.PutString("DEVICE_ID", value["DEVICE_ID"]);
            editor.PutString("BASE_IMAGE_URL_ID", value["BASE_IMAGE_URL_ID"]);
            editor.Apply();
        }

		public void SetBeaconSettings(bool value)
		{
            editor.PutBoolean("BeaconModeKey", value);
            editor.Apply();            
        }

		/// <summary>
		/// The whitelist hash is kept as a string and the info hash as an int. Their getters
		/// default to an empty string and -1.
		/// </summary>
		public void SetWhiteListHash(string hbwlHash) 
        {
			editor.PutString("WhiteListHashKey", hbwlHash);
			editor.Apply();
        }

		public void SetInfoHash(int hbinfoHash)
		{
			editor.PutInt("InfoHashKey", hbinfoHash);
			editor.Apply();
        }

		public string GetWhiteListHash()
		{
			return PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("WhiteListHashKey", "");
		}

		public int GetInfoHash()
		{
			return PreferenceManager.GetDefaultSharedPreferences(mContext).GetInt("InfoHashKey", -1); ;
		}

		/// <summary>
		/// Returns MinValue when no time was stored, which is marked by -1, or when the ticks are
		/// out of DateTime's range.
		/// </summary>
		public DateTime GetDiffInfoHashValueLastUpdatedTime() 
		{
            DateTime lastUpdatedTime = DateTime.MinValue;
            long lastTick = PreferenceManager.GetDefaultSharedPreferences(mContext).GetLong("HashValueLastUpdatedTime", -1);

            if (lastTick > -1)
            {
                try
                {
                    lastUpdatedTime = new DateTime(lastTick);
                }
                catch (Exception ex)
                {
                }
            }

            return lastUpdatedTime;
		}

        public void SetDiffInfoHashValueLastUpdatedTime(DateTime dateTime)
        {
            editor.PutLong("HashValueLastUpdatedTime", dateTime.Ticks);
            editor.Apply();
        }

        /// <summary>
        /// Same tick scheme as GetDiffInfoHashValueLastUpdatedTime, under its own key.
        /// </summary>
        public DateTime GetWhiteListHashValueLastUpdatedTime()
		{
            DateTime lastUpdatedTime = DateTime.MinValue;
            long lastTick = PreferenceManager.GetDefaultSharedPreferences(mContext).GetLong("WhiteListHashLastUpdatedTime", -1);

            if (lastTick > -1)
            {
                try
                {
                    lastUpdatedTime = new DateTime(lastTick);
                }
                catch (Exception ex)
                {
                }
            }

            return lastUpdatedTime;
		}

        public void SetWhiteListHashValueLastUpdatedTime(DateTime whiteListDateTime)
        {
            editor.PutLong("WhiteListHashLastUpdatedTime", whiteListDateTime.Ticks);
            editor.Apply();
        }

		/// <summary>
		/// Read back by IsScanningRangeToBeLimited, which defaults to false.
		/// </summary>
		public void ShouldLimitScanningRange(bool shouldLimit)
		{
			editor.PutBoolean("LimitScanningRange", shouldLimit);
			editor.Apply();
		}

        /// <summary>
        /// The range is kept as free text. GetRFIDScanRange returns an empty string when none was
        /// set, so callers must parse the text and handle that case.
        /// </summary>
        public void SetRFIDScanRange(string rfidScanRange)
        {
            editor.PutString("RFIDScanRangeKey", rfidScanRange);
            editor.Apply();
        }

        public string GetRFIDScanRange()
        {
            return PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("RFIDScanRangeKey", "");
        }

        /// <summary>
        /// Both beep flags read back as false when never set.
        /// </summary>
        public void SetRFIDBeepOnAllowed(bool beepOnAllowed)
        {
            editor.PutBoolean("RFIDBeepSoundOnAllowedKey", beepOnAllowed);
            editor.Apply();
        }

        public void SetRFIDBeepOnDenied(bool beepOnDenied)
        {
            editor.PutBoolean("RFIDBeepSoundOnDeniedKey", beepOnDenied);
            editor.Apply();
        }

        public bool GetRFIDBeepOnAllowed()
        {
            return PreferenceManager.GetDefaultSharedPreferences(mContext).GetBoolean("RFIDBeepSoundOnAllowedKey", false);
        }

        public bool GetRFIDBeepOnDenied()
        {
            return PreferenceManager.GetDefaultSharedPreferences(mContext).GetBoolean("RFIDBeepSoundOnDeniedKey", false);
        }
		public bool IsScanningRangeToBeLimited()
		{
			return PreferenceManager.GetDefaultSharedPreferences(mContext).GetBoolean("LimitScanningRange", false);
		}      
        public void setChosenScanMode(string scanMode)
        {			
			editor.PutString("ScanModeKey", scanMode);
			editor.Apply();
        }

        public string getChosenScanMode()
        {
			// Unlike most string getters here, the default is null rather than an empty string, so
			// callers must check an unset mode for null.
			return PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("ScanModeKey", null);
        }

        /// <summary>
        /// Device id and type are stored under their own keys, separate from the DEVICE_ID entry in
        /// the developer settings.
        /// </summary>
        public void SetDeviceID(string deviceId)
        {
			editor.PutString("DeviceIdKey", deviceId);
			editor.Apply();
        }

        public void SetDeviceType(string deviceType)
        {
			editor.PutString("DeviceTypeKey", deviceType);
			editor.Apply();

        }

        public string GetDeviceID()
        {
			return PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("DeviceIdKey", "");
        }

        public string GetDeviceType()
        {
			return PreferenceManager.GetDefaultSharedPreferences(mContext).GetString("DeviceTypeKey", "");
        }

	}
}

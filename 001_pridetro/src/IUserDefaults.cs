/*
 * Persisted app preferences: login state and credentials, EULA and job-site choices, scan and RFID
 * settings, beacon and developer flags, hashes and refresh timestamps, and the device id and type.
 * Most values come as setter and getter pairs with mixed naming, such as setChosenJobSite and
 * getChosenJobSite next to SetScanTime and GetScanTime.
 */
using System;
using System.Collections.Generic;

namespace pridetro
{
    public interface IUserDefaults
    {
        /// <summary>
        /// This is read-only: unlike every other value here, it has no setter.
        /// </summary>
        long getSystemUptime();
        bool loggedIn();
        void setLoggedIn(bool value);
        bool eulaAccepted();
        void setEulaAccepted(bool value);
        bool jobsiteSelection();
        void setJobsiteSelection(bool value);
        void SetScanTime(string scanTime);
        void SetRFIDScanRange(string rfidScanRange);
        string GetRFIDScanRange();
        void SetRFIDBeepOnAllowed(bool beepOnAllowed);
        void SetRFIDBeepOnDenied(bool beepOnDenied);
        bool GetRFIDBeepOnAllowed();
        bool GetRFIDBeepOnDenied();
        string GetScanTime();
        Dictionary<String, String> loginCredentials();
        Dictionary<string, string> getDevSettings();
        void setLoginCredentials(Dictionary<String, String> value);
        void setDevSettings(Dictionary<string, string> value);
        void setChosenJobSite(string jobsite);
        string getChosenJobSite();
        /// <summary>
        /// Job-site details go in as five separate strings but come back from getJobSiteDetails as
        /// one JobSiteDetails object.
        /// </summary>
        void setJobSiteDetails(string jobsitename, string jobsitecode, string timezone, string image, string feature);
        JobSiteDetails getJobSiteDetails();
        bool DevModeSetting();
        void setDevModeSetting(bool value);
        void SetBeaconSettings(bool value);
        bool GetBeaconSettings();
        void setAttendanceObtainedDate(DateTime dateTime);
        void setLastRefreshedTime(DateTime dateTime);
        /// <summary>
        /// The white-list hash is a string, while the info hash below is an int.
        /// </summary>
        void SetWhiteListHash(String hbwlHash);
        void SetInfoHash(int hbinfoHash);
        String GetWhiteListHash();
        int GetInfoHash();
        DateTime GetDiffInfoHashValueLastUpdatedTime();
        void SetDiffInfoHashValueLastUpdatedTime(DateTime dateTime);
        /// <summary>
        /// This getter pairs with setAttendanceObtainedDate despite the different name.
        /// </summary>
        DateTime getDateForWhichAttendanceWasObtained();
        DateTime getLastRefreshedTime();
        void setWorkerListLastRefreshedTime(DateTime dateTime);
        DateTime getWorkerListLastRefreshedTime();
        void setDeviceListLastRefreshedTime(DateTime dateTime);
        DateTime getDeviceListLastRefreshedTime();
        DateTime GetWhiteListHashValueLastUpdatedTime();
        void SetWhiteListHashValueLastUpdatedTime(DateTime whiteListDateTime);
        /// <summary>
        /// This is the setter that pairs with IsScanningRangeToBeLimited, despite its question-like
        /// name.
        /// </summary>
        void ShouldLimitScanningRange(bool shouldLimit);
        bool IsScanningRangeToBeLimited();
        void setChosenScanMode(String scanMode);
        String getChosenScanMode();
        void SetDeviceID(String deviceId);
        void SetDeviceType(String deviceType);
        String GetDeviceID();
        String GetDeviceType();
    }
}

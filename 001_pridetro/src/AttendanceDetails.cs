/*
 * Builds attendance rows from a server reply. ConstructAttendanceDetails walks the m.p array and
 * maps each element onto AttendanceDetails. It takes the first entry of the element's records
 * array as AttendanceRecords and calls updateAttendanceDetails to copy the last-seen time, zone
 * and hours. It then fills the name, the asset flag and the ID.
 */
using System;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Threading;
using System.Linq;

namespace pridetro
{
    public class AttendanceDetails
    {
        private const int TOTAL_TIME_ROUNDOFF = 3; // 3 decimal places for Hours

        public string lastZone { get; set; }
        public string lastseenTime { get; set; }
        public string workerID { get; set; }
        public string totalTime { get; set; }
        public string workerName { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public bool IsAsset { get; set; }
        public string person { get; set; }
        public string asset { get; set; }
        public string company { get; set; }
        public string roundOffTime { get; set; }

        /// <summary>
        /// time is read as hours. Example: 2.5 gives totalTime "2.5" and format arguments 2 and 30,
        /// while 25.75 gives 25 and 45, because TotalHours, unlike Hours, does not wrap at 24.
        /// </summary>
        public void updateAttendanceDetails(AttendanceRecords attendanceRecord)
        {
            lastseenTime = DateUtil.getFormattedDateTime(attendanceRecord.last_seen, Constants.DateAndTimeFormat, true);
            lastZone = attendanceRecord.last_zone;

            totalTime = attendanceRecord.time.ToString();
            TimeSpan timeGoneByInMinutes = TimeSpan.FromHours(attendanceRecord.time);
            roundOffTime = string.Format(Constants.timeHrMinFormat, (int)timeGoneByInMinutes.TotalHours, timeGoneByInMinutes.Minutes);
        }

        public static List<AttendanceDetails> ConstructAttendanceDetails(string json, CancellationToken cToken)
        {
            List<AttendanceDetails> attendDetailsList = null;
            if (json != null)
            {
                try
                {
                    List<JToken> tokenArray = JObject.Parse(json)["m"]["p"].Children().ToList();
                    attendDetailsList = new List<AttendanceDetails>();
                    foreach (JToken jToken in tokenArray)
                    {
                        // Only the first records element is used, and an empty records array makes
                        // First throw, which ends the whole parse with no list returned.
                        AttendanceRecords attendeRecords = jToken["records"].Children().ToList().First().ToObject<AttendanceRecords>();
                        AttendanceDetails attendanceDetailsObj = jToken.ToObject<AttendanceDetails>();

                        attendanceDetailsObj.updateAttendanceDetails(attendeRecords);

                        // A null last name still leaves the space: first_name "A" with a null
                        // last_name gives "A ".
                        attendanceDetailsObj.workerName = attendanceDetailsObj.first_name + " " + attendanceDetailsObj.last_name;
                        // An element without person is treated as an asset, and its ID then comes
                        // from asset.
                        attendanceDetailsObj.IsAsset = attendanceDetailsObj.person == null;
                        attendanceDetailsObj.workerID = attendanceDetailsObj.IsAsset ? attendanceDetailsObj.asset : attendanceDetailsObj.person;

                        attendDetailsList.Add(attendanceDetailsObj);
                    }
                    // Cancellation is checked only after every element has been mapped; null json
                    // returns null without a check.
                    cToken.ThrowIfCancellationRequested();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return attendDetailsList;
        }
    }

    /// <summary>
    /// One attendance record from an element's records array; time holds hours, and last_seen is
    /// formatted through DateUtil in updateAttendanceDetails.
    /// </summary>
    public class AttendanceRecords
    {
        public string first_seen;
        public string last_seen;
        public string jobsite_id;
        public string last_zone;
        public double time;
    }
}

/*
 * Turns dates picked for attendance queries into start and end timestamp strings, and formats
 * stored millisecond timestamps for display, using the current job site's time zone from
 * DataManager. Each range method looks the zone up in the Tzdb provider, picks a branch by whether
 * the start is "today" by the device clock, builds the range boundaries and returns a two-element
 * array only when the end is strictly after the start, and null otherwise. The plain variants
 * format UTC instants, while the V3 variants format the job-site wall-clock time held in NodaTime
 * ZonedDateTime values. "Today" is measured on the device clock but the range is built in the
 * job-site zone, so the two can name different calendar days.
 */
using System;
using NodaTime;
using Xamarin.Forms;
namespace pridetro
{
    //Only for testig

    public class DateUtil
    {
        public DateUtil()
        {
        }
        /// <summary>
        /// Reads the job site's zone and builds several UTC values, but only the debug output of
        /// the date format list leaves the method.
        /// </summary>
        public static void test() {
            DateTime convert_datetime = DateTime.Today;
			string text__ = DataManager.getDataManager().currentJobSiteDetail.timeZone;
			DateTime end_bdt = convert_datetime.ToUniversalTime();

            DateTime dateTime;
            if (convert_datetime.Equals(DateTime.Today))
                dateTime = System.DateTime.UtcNow;
            else
                dateTime = convert_datetime.AddDays(1).ToUniversalTime();

            DateTime end_cdt = dateTime.ToUniversalTime();
			var text_EDT_ = end_cdt.ToString("yyyy-MM-dd HH:mm:ss.fff");
			var text = end_bdt.ToString("yyyy-MM-dd HH:mm:ss.fff");
			foreach (string s in end_bdt.GetDateTimeFormats())
				System.Diagnostics.Debug.WriteLine(s);

        }
        
        /// <summary>
        /// Returns {start, end} in Constants.attendanceDateFormat as UTC instants, or null when the
        /// range is empty. With no usable zone the inputs are compared and formatted as given, with
        /// no conversion.
        /// </summary>
        public static String[] getCustomAttendanceDates(DateTime startDate, DateTime endDate)
        {
            string startTime = null;
            String[] dates = null;
            string endTime = null;

            DateTime tempStartDate = startDate, tempEndDate = endDate;
            DateTimeZone zone = null;

            var currentJobSiteDetail = DataManager.getDataManager().currentJobSiteDetail;
            // GetZoneOrNull gives null for an id the Tzdb source does not know, which sends
            // control past both zone branches.
            if (currentJobSiteDetail != null && currentJobSiteDetail.timeZone != null)
                zone = DateTimeZoneProviders.Tzdb.GetZoneOrNull(currentJobSiteDetail.timeZone);
            // Equals compares exact ticks, so only a start of exactly midnight of the device's
            // today matches; any time of day falls to the next branch.
            if ((zone != null) && startDate.Equals(DateTime.Today))
            {
				ZonedDateTime localTime = Instant.FromDateTimeUtc(DateTime.UtcNow).InZone(zone);
                DateTime dateTime = localTime.ToDateTimeUnspecified();
                // The date is taken from "now" in the job-site zone, and the leniently resolved
                // midnight moves forward if midnight is skipped by a clock change instead of
                // throwing.
                ZonedDateTime value = new LocalDateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0).InZoneLeniently(zone);
                tempStartDate = value.ToDateTimeUtc();
                // Within the first ten seconds after local midnight the end is before the start,
                // so the method returns null.
                tempEndDate = DateTime.UtcNow.AddSeconds(-10);
            }
            else if ((zone != null) && !startDate.Equals(DateTime.Today))
            {
                LocalDateTime localStartDate = LocalDateTime.FromDateTime(startDate);
				
                // InZoneStrictly throws if the start's wall time is skipped or repeated in the
                // zone.
                var startDateTime = localStartDate.InZoneStrictly(zone);
                tempStartDate = startDateTime.ToDateTimeUtc();
                // Equal start and end dates widen to a whole day: with both at local midnight of
                // day D in a zone five hours behind UTC, the range is D 05:00 UTC to D+1 04:59:50
                // UTC.
                tempEndDate = LocalDateTime.FromDateTime(startDate==endDate?endDate.AddDays(1):endDate).InZoneStrictly(zone).ToDateTimeUtc().AddSeconds(-10);
            }
            // Compare returns 1 only for a strictly later end, so equal or reversed boundaries
            // give null.
            if (DateTime.Compare(tempEndDate, tempStartDate) == 1)
            {
                startTime = tempStartDate.ToString(Constants.attendanceDateFormat);
                endTime = tempEndDate.ToString(Constants.attendanceDateFormat);
                dates = new string[] { startTime, endTime };
            }
            return dates;
        }
        /// <summary>
        /// Same ranges as getCustomAttendanceDates, but the strings show job-site wall-clock time.
        /// The timezone parameter is not read; the zone always comes from the current job site.
        /// </summary>
        public static String[] getCustomV3AttendanceDates(DateTime startDate, DateTime endDate ,string timezone=null)
        {
            string startTime = null;
            String[] dates = null;
            string endTime = null;
            // Without a zone these default ZonedDateTimes label the raw inputs as UTC and are what
            // get formatted.
            ZonedDateTime startDateTime = LocalDateTime.FromDateTime(startDate).InUtc();
            ZonedDateTime endDateTime = LocalDateTime.FromDateTime(endDate).InUtc(); 
            DateTime tempStartDate = startDate, tempEndDate = endDate;
            DateTimeZone zone = null;

            var currentJobSiteDetail = DataManager.getDataManager().currentJobSiteDetail;
            if (currentJobSiteDetail != null && currentJobSiteDetail.timeZone != null)
                zone = DateTimeZoneProviders.Tzdb.GetZoneOrNull(currentJobSiteDetail.timeZone);
            // Dropping the time of day lets any moment of today take the "today" branch, unlike
            // the exact-midnight test in getCustomAttendanceDates.
            var formattedStartDate = new DateTime(startDate.Year, startDate.Month, startDate.Day);
            if ((zone != null) && formattedStartDate.Equals(DateTime.Today))
            {
                DateTime tempDateHolder = (Instant.FromDateTimeUtc(DateTime.UtcNow).InZone(zone)).ToDateTimeUnspecified();
                startDateTime = new LocalDateTime(tempDateHolder.Year, tempDateHolder.Month, tempDateHolder.Day, 0, 0, 0).InZoneLeniently(zone);
                tempStartDate = startDateTime.ToDateTimeUtc();
                // This UTC value only gates the final comparison, so for the first minute after
                // local midnight the method returns null.
                tempEndDate = DateTime.UtcNow.AddSeconds(-60);
                // The formatted end is local now minus ten seconds, not the sixty-second value
                // used in the comparison.
                endDateTime = new LocalDateTime(tempDateHolder.Year, tempDateHolder.Month, tempDateHolder.Day, tempDateHolder.Hour, tempDateHolder.Minute, tempDateHolder.Second).PlusSeconds(-10).InZoneLeniently(zone);
            }
            else if ((zone != null) && !formattedStartDate.Equals(DateTime.Today))
            {
                LocalDateTime localStartDate = LocalDateTime.FromDateTime(startDate); ;
                startDateTime = localStartDate.InZoneStrictly(zone);
                tempStartDate = startDateTime.ToDateTimeUtc();
                // Unlike getCustomAttendanceDates, no ten seconds are taken off the end in this
                // branch.
                var givenEndDateTime = (startDate == endDate) ? endDate.AddDays(1) : endDate;
                endDateTime = LocalDateTime.FromDateTime(givenEndDateTime).InZoneStrictly(zone);
                tempEndDate = endDateTime.ToDateTimeUtc();
            }

            if (DateTime.Compare(tempEndDate, tempStartDate) == 1)
            {
                // The pattern formats the zone's local date and time, not UTC.
                startTime = startDateTime.ToString(Constants.attendanceDateFormat, System.Globalization.CultureInfo.InvariantCulture);
                endTime = endDateTime.ToString(Constants.attendanceDateFormat, System.Globalization.CultureInfo.InvariantCulture);
                dates = new string[] { startTime, endTime };
            }
            return dates;
        }
        /// <summary>
        /// Returns the UTC instant of midnight on the date the given moment falls on in timeZone.
        /// For 03:00 UTC in a zone five hours behind, local time is 22:00 the day before, whose
        /// midnight is 05:00 UTC that day before.
        /// </summary>
        public static DateTime getGivenDateInSpecifiedTimeZoneWithoutTime(DateTime givenDateTime, string timeZone)
        {
            DateTimeZone zone = null;

            // ToUniversalTime treats Local and Unspecified kinds as device-local time; this UTC
            // value, time included, is returned if the zone cannot be resolved.
            var dateTime=givenDateTime = givenDateTime.ToUniversalTime();
            if ((zone = getDestinationTimeZone(timeZone)) != null)
            {
                DateTime localTime = Instant.FromDateTimeUtc(givenDateTime).InZone(zone).ToDateTimeUnspecified();
                ZonedDateTime valueInUtcTime = new LocalDateTime(localTime.Year, localTime.Month, localTime.Day, 0, 0, 0).InZoneLeniently(zone);
                dateTime = valueInUtcTime.ToDateTimeUtc();
            }
            return dateTime;
        }
        /// <summary>
        /// Null, unknown ids and any lookup exception all yield null, so callers only need a null
        /// check.
        /// </summary>
        static DateTimeZone getDestinationTimeZone(string timeZone)
        {
            DateTimeZone zone = null;
            try
            {
                if (timeZone != null)
                {
                    zone = DateTimeZoneProviders.Tzdb.GetZoneOrNull(timeZone);
                }
            }
            catch (Exception) { }

            return zone;

        }
        /// <summary>
        /// Builds a one-day range from startDateTime as UTC strings. The four branches cover every
        /// zone/today combination, so the DateTime.Now defaults are always replaced.
        /// </summary>
        public static String[] getAttendanceDates(DateTime startDateTime)
        {
            string startTime = null;
            string endTime = null;

            DateTime tempStartDate = (DateTime.Now), tempEndDate = (DateTime.Now);
            DateTimeZone zone = null;

            var currentJobSiteDetail = DataManager.getDataManager().currentJobSiteDetail;
            if (currentJobSiteDetail != null && currentJobSiteDetail.timeZone != null)
                zone = DateTimeZoneProviders.Tzdb.GetZoneOrNull(currentJobSiteDetail.timeZone);
            // As in getCustomAttendanceDates, only an exact-midnight value for today matches.
            if ((zone != null) && startDateTime.Equals(DateTime.Today))
            {
                DateTime localTime = Instant.FromDateTimeUtc(DateTime.UtcNow).InZone(zone).ToDateTimeUnspecified();
                ZonedDateTime value = new LocalDateTime(localTime.Year, localTime.Month, localTime.Day, 0, 0, 0).InZoneLeniently(zone);
                tempStartDate = value.ToDateTimeUtc();
                // The end lags now by twenty seconds, so null comes back during the first twenty
                // seconds of the local day.
                tempEndDate = (DateTime.UtcNow).AddSeconds(-20);
            }
            else if ((zone != null) && !startDateTime.Equals(DateTime.Today))
            {
                LocalDateTime localStartDate = LocalDateTime.FromDateTime(startDateTime);
                var startDate = localStartDate.InZoneStrictly(zone);
                tempStartDate = startDate.ToDateTimeUtc();
                // The end is the next day's local midnight, so the range spans one calendar day
                // even when a clock change makes it 23 or 25 hours long.
                tempEndDate = (LocalDateTime.FromDateTime(startDateTime.AddDays(1))).InZoneStrictly(zone).ToDateTimeUtc();
            }
            else if((zone == null) && startDateTime.Equals(DateTime.Today))
            {
                // With no zone the device's own time zone decides the UTC conversion.
                tempStartDate = startDateTime.ToUniversalTime();
                tempEndDate = DateTime.UtcNow;
            }
            else if((zone == null) && !startDateTime.Equals(DateTime.Today))
            {
                tempStartDate = startDateTime.ToUniversalTime();
                tempEndDate = startDateTime.AddDays(1).ToUniversalTime();
            }
            // Formatting uses the current culture with a fixed pattern.
            if (DateTime.Compare(tempEndDate, tempStartDate) == 1)
            {
                startTime = tempStartDate.ToString("yyyy-MM-dd HH:mm:ss.fff");
                endTime = tempEndDate.ToString("yyyy-MM-dd HH:mm:ss.fff");
                return new string[] { startTime, endTime };
            }
            return null;
        }
        /// <summary>
        /// One-day range like getAttendanceDates, but with a zone the strings are job-site wall
        /// time taken from the ZonedDateTimes, and without one they are UTC.
        /// </summary>
        public static String[] getAttendanceDatesV3(DateTime startDateTime)
        {
            string startTime = null;
            string endTime = null;

            DateTime tempStartDate = (DateTime.Now), tempEndDate = (DateTime.Now);
            ZonedDateTime startDate= LocalDateTime.FromDateTime(DateTime.Now).InUtc();
            ZonedDateTime endDateTime = LocalDateTime.FromDateTime(DateTime.Now).InUtc();
            
            DateTimeZone zone = null;

            var currentJobSiteDetail = DataManager.getDataManager().currentJobSiteDetail;
            if (currentJobSiteDetail != null && currentJobSiteDetail.timeZone != null)
                zone = DateTimeZoneProviders.Tzdb.GetZoneOrNull(currentJobSiteDetail.timeZone);
            if ((zone != null) && startDateTime.Equals(DateTime.Today))
            {
                DateTime localTime = Instant.FromDateTimeUtc(DateTime.UtcNow).InZone(zone).ToDateTimeUnspecified();
                startDate = new LocalDateTime(localTime.Year, localTime.Month, localTime.Day, 0, 0, 0).InZoneLeniently(zone);
                tempStartDate = startDate.ToDateTimeUtc();
                // Used only for the comparison, so null comes back during the first minute of the
                // local day.
                tempEndDate = (DateTime.UtcNow).AddSeconds(-60);
                // The formatted end is local now with no offset.
                endDateTime = new LocalDateTime(localTime.Year, localTime.Month, localTime.Day, localTime.Hour, localTime.Minute, localTime.Second).InZoneLeniently(zone);
            }
            else if ((zone != null) && !startDateTime.Equals(DateTime.Today))
            {
                LocalDateTime localStartDate = LocalDateTime.FromDateTime(startDateTime);
                startDate = localStartDate.InZoneStrictly(zone);
                tempStartDate = startDate.ToDateTimeUtc();
                var givenEndDateTime = (startDateTime.AddDays(1));

                // Next local midnight in the zone; InZoneStrictly throws if that wall time is
                // skipped or repeated.
                endDateTime = (LocalDateTime.FromDateTime(givenEndDateTime)).InZoneStrictly(zone);
                tempEndDate = endDateTime.ToDateTimeUtc();
            }
            else if ((zone == null) && startDateTime.Equals(DateTime.Today))
            {
                tempStartDate = startDateTime.ToUniversalTime();
                tempEndDate = DateTime.UtcNow;

            }
            else if ((zone == null) && !startDateTime.Equals(DateTime.Today))
            {
                tempStartDate = startDateTime.ToUniversalTime();
                tempEndDate = startDateTime.AddDays(1).ToUniversalTime();

            }
            if (DateTime.Compare(tempEndDate, tempStartDate) == 1)
            {
                // Without a zone the ZonedDateTimes still hold the DateTime.Now defaults, so the
                // converted UTC DateTimes are formatted instead.
                if (zone == null)
                {
                    startTime = tempStartDate.ToString("yyyy-MM-dd HH:mm:ss.fff");
                    endTime = tempEndDate.ToString("yyyy-MM-dd HH:mm:ss.fff");
                }
                else
                {
                    startTime = startDate.ToString(("yyyy-MM-dd HH:mm:ss.fff"), System.Globalization.CultureInfo.InvariantCulture);
                    endTime = endDateTime.ToString(("yyyy-MM-dd HH:mm:ss.fff"), System.Globalization.CultureInfo.InvariantCulture);
                }

                return new string[] { startTime, endTime };
            }
            return null;
        }

		/// <summary>
		/// Treats the input as milliseconds after Constants.epoch, optionally shifts it to the job
		/// site's wall time, and formats it with format; "1500" gives epoch plus 1.5 seconds.
		/// </summary>
		public static String getFormattedDateTime(string timeinSeconds,  string format, bool shouldConvertToLocalTime)
		{
			string formattedDate = null;
			JobSiteDetails currentJob = DataManager.getDataManager().currentJobSiteDetail;

			// Null, "", "0" or no current job site all return null without parsing.
			if (timeinSeconds != null && !timeinSeconds.Equals("") && !timeinSeconds.Equals("0") && currentJob != null)
			{
                DateTime dateTime;
                try
				{
					double dateInNS = Double.Parse(timeinSeconds);
					dateTime = Constants.epoch.AddMilliseconds(dateInNS);

					if (shouldConvertToLocalTime)
					{
                        if (!string.IsNullOrEmpty(currentJob.timeZone))
                        {
							// An unknown zone id makes MatchJobsiteTimeZone throw, which lands in
							// the catch below.
							dateTime = MatchJobsiteTimeZone(dateTime, currentJob.timeZone);
                        }
					}
					formattedDate = dateTime.ToString(format);
				}
				catch (Exception)
				{
					// Repeats the same parse and conversion once more; only a second failure is
					// logged.
					DateTime epochDate = Constants.epoch;
					try
					{
						double dateInNS = Double.Parse(timeinSeconds);
						dateTime = epochDate.AddMilliseconds(dateInNS);

						if (shouldConvertToLocalTime)
						{
							if (!string.IsNullOrEmpty(currentJob.timeZone))
							{
								dateTime = MatchJobsiteTimeZone(dateTime, currentJob.timeZone);
							}
						}
						formattedDate = dateTime.ToString(format);
					}
					catch (Exception ex)
					{
						DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("error while converting to a date time format:" + ex.Message);
						// After two failures the raw input string is returned in place of a
						// formatted date.
						formattedDate = timeinSeconds;
					}
				}
			}

			return formattedDate;
		}

		/// <summary>
		/// Converts a UTC DateTime to the zone's wall-clock time with Unspecified kind.
		/// Instant.FromDateTimeUtc throws unless the kind is Utc, and an unknown id gives a null
		/// zone that InZone rejects.
		/// </summary>
		public static DateTime MatchJobsiteTimeZone(DateTime dateInUTC, string timeZone)
		{
			DateTimeZone zone = DateTimeZoneProviders.Tzdb.GetZoneOrNull(timeZone);
			return Instant.FromDateTimeUtc(dateInUTC).InZone(zone).ToDateTimeUnspecified();
		}

		/// <summary>
		/// Counts whole seconds from 1970-01-01 midnight; Subtract ignores Kind, so an input ninety
		/// seconds after that midnight gives 90.
		/// </summary>
		public static int ConvertToUnixTimestamp(DateTime dateToConvert)
		{
			DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Local);
			// Convert.ToInt32 rounds to the nearest second and throws OverflowException for spans
			// beyond the int range.
			return Convert.ToInt32(dateToConvert.Subtract(epoch).TotalSeconds);
		}
    }
}

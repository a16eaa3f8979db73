/*
 * Builds the display values for one device row. It copies the label, type and last-seen text,
 * picks a status dot image from the status string, and rewrites a last-seen text whose day count
 * is above the month length as months plus days.
 */
using System;
using Xamarin.Forms;

namespace pridetro
{
public class DeviceCellModel
{
	public String Type { get; set; }
	public String DeviceLabel { get; set; }
	public String LastSeen { get; set; }
	public ImageSource StatusImage { get; set; }

	public DeviceCellModel(String deviceLabel, String deviceType, String deviceLastSeen, String deviceStatus)
	{
		DeviceLabel = deviceLabel;
		Type = deviceType;
		LastSeen = deviceLastSeen;
		// Off gives the red dot, On gives green, and any other status gives yellow. deviceStatus
		// must not be null, because Equals is called on it.
		StatusImage = deviceStatus.Equals(StringConstants.Off) ? ImageSource.FromFile(ImageConstants.red_circle) :
                     deviceStatus.Equals(StringConstants.On) ? ImageSource.FromFile(ImageConstants.green_circle) :
                                                 ImageSource.FromFile(ImageConstants.yellow_circle);

		if (!String.IsNullOrEmpty(deviceLastSeen))
		{
			// Only text containing 'd' is rewritten. The part before the first 'd' is the day
			// count, and the part after it is kept as the suffix.
			var timeArray = deviceLastSeen.Split('d');
			if (timeArray.Length > 1)
			{
				int noOfMonths = 0;
				int noOfDays = GetNumberOfDays(timeArray[0]);
				if (noOfDays != -1 && noOfDays > StringConstants.NoOfDaysInMonth)
				{
					noOfMonths = noOfDays / StringConstants.NoOfDaysInMonth;
					noOfDays = noOfDays % StringConstants.NoOfDaysInMonth;

					LastSeen = noOfMonths.ToString() + StringConstants.MonthFormat + noOfDays.ToString() + StringConstants.DayFormat + timeArray[1];
				}
			}
		}
	}

    /// <summary>
    /// Returns -1 for text that isn't a whole number, which leaves LastSeen as it was passed in.
    /// </summary>
    private int GetNumberOfDays(string noOfDays)
    {
		int days = -1;
		try
		{
			days = Int32.Parse(noOfDays);
		}
		catch (Exception) { }
		return days;
    }
}
}

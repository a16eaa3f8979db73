// Stands in for android.provider.Settings and MediaStore. The device's secure settings persist in
// its data folder; ANDROID_ID is made once, on the device's first boot.
using System;
using System.IO;

namespace Android.Provider
{
	public class Settings : Java.Lang.Object
	{
		public class Secure : Java.Lang.Object
		{
			public const string AndroidId = "android_id";

			public static string GetString(Content.ContentResolver resolver, string name)
			{
				var store = Content.SharedPreferences.Get(Path.Combine(Runtime.AndroidDevice.DataDirectory, "system", "settings_secure.xml"));
				string value = store.GetString(name, null);
				if (value == null && name == AndroidId)
				{
					var bytes = new byte[8];
					System.Security.Cryptography.RandomNumberGenerator.Fill(bytes);
					value = Convert.ToHexString(bytes).ToLowerInvariant();
					store.Edit().PutString(name, value).Apply();
				}
				return value;
			}
		}
	}

	public sealed class MediaStore : Java.Lang.Object
	{
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
	}
}

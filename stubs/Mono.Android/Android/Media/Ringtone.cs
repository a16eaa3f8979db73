// Stands in for android.media.Ringtone and RingtoneManager: playing the notification sound shows
// on the device's screen, and the sound lasts one second.
using System;

namespace Android.Media
{
	public class Ringtone : Java.Lang.Object
	{
		readonly Net.Uri uri;
		DateTime playingUntil;

		internal Ringtone(Net.Uri uri)
		{
			this.uri = uri;
		}

		public virtual bool IsPlaying => DateTime.UtcNow < playingUntil;

		/// <summary>
		/// This stub plays no audio, unlike Android; IsPlaying reads true for one second only,
		/// whatever the sound's length.
		/// </summary>
		public virtual void Play()
		{
			playingUntil = DateTime.UtcNow.AddSeconds(1);
			Runtime.AndroidDevice.Notice("sound " + uri);
		}

		public virtual void Stop()
		{
			playingUntil = DateTime.MinValue;
		}
	}

	public class RingtoneManager : Java.Lang.Object
	{
		public static Net.Uri GetDefaultUri(RingtoneType type)
		{
			string name = type == RingtoneType.Notification ? "notification_sound" : type == RingtoneType.Alarm ? "alarm_alert" : "ringtone";
			return Net.Uri.Parse("content://settings/system/" + name);
		}

		public static Ringtone GetRingtone(Content.Context context, Net.Uri ringtoneUri)
		{
			return new Ringtone(ringtoneUri);
		}
	}

	[Flags]
	public enum RingtoneType
	{
		Ringtone = 1,
		Notification = 2,
		Alarm = 4,
	}
}

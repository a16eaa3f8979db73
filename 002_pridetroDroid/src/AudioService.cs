using Android.Media;
using Xamarin.Forms;
using pridetro.Droid;

[assembly: Dependency (typeof (AudioService))]
namespace pridetro.Droid
{
    /// <summary>
    /// Interface to play the sound alert for logger
    /// </summary>
    public class AudioService : IAudio
    {
        //android ringtone
        Ringtone ringtone;

        /// <summary>
        /// Initialize notification fitting ringtone
        /// </summary>
        public void init()
        {
            // Must run before PlayAudioFile, because ringtone stays null until this assigns it.
            var alarm = RingtoneManager.GetDefaultUri(RingtoneType.Notification);
            ringtone = RingtoneManager.GetRingtone(Forms.Context.ApplicationContext, alarm);
        }

        /// <summary>
        /// Play the sound on Android
        /// </summary>
        public void PlayAudioFile()
        {
            // Plays whatever init picked, the device's default notification sound.
            ringtone.Play();
        }

        /// <summary>
        /// Dispose of the resources on Android
        /// </summary>
        public void dispose()
        {
            // Stops only a sound that is still playing; if init never ran there is nothing to
            // stop.
            if (ringtone != null)
            {
                if (ringtone.IsPlaying) ringtone.Stop();
            }
        }
    }
}

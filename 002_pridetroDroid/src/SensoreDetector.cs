using System;

using Android.Hardware;
using Android.Runtime;
using Xamarin.Essentials;
using Xamarin.Forms;
namespace pridetro.Droid
{
    /// <summary>
    /// Android class to implement the Sensor detection that is accelerometer for logger open
    /// </summary>
    public class SensoreDetector : Java.Lang.Object, ISensorEventListener
    {

        bool hasUpdated = false;
        DateTime lastUpdate;
        DateTime lastShake;
        float last_x;
        float last_y;
        float last_z;
        bool canShake;
        /// <summary>
        /// Readings closer together than 200 ms are not compared.
        /// </summary>
        const int ShakeDetectionTimeLapse = 200;
        /// <summary>
        /// A shake needs a scaled change rate above 500; see OnSensorChanged.
        /// </summary>
        const double ShakeThreshold = 500;
        bool isLoggerOpened;
        // Starts true: the detector is made only for a page being shown.
        bool isInForeground = true;

        private static SensoreDetector sensorDetector;
        /// <summary>
        /// Seconds after a handled shake during which further shakes are ignored.
        /// </summary>
        private double continuousShakeTime = 4;

        private SensoreDetector()
        {
            SensorManager sMgr = SensorManager.FromContext(global::Xamarin.Forms.Forms.Context);
            Sensor defaultSensor = sMgr.GetDefaultSensor(SensorType.Accelerometer);
            // Registers at game rate once. The singleton means later pages do not register again.
            sMgr.RegisterListener(this, defaultSensor, SensorDelay.Game);
            lastShake = DateTime.MinValue;
            App.IsInforeground += isResuming;
            App.IsInbackground += isSleeping;
        }

        /// <summary>
        /// Function that says the application is resuming from background
        /// </summary>
        void isResuming(object sender, EventArgs e)
        {
            isInForeground = true;
        }

        /// <summary>
        /// Function that says the application is in background
        /// </summary>
        void isSleeping(object sender, EventArgs e)
        {
            isInForeground = false;
        }

        /// <summary>
        /// Get instance of the sensor detector
        /// </summary>
        public static SensoreDetector getSensorDetectorInstance()
        {
            if (sensorDetector == null)
            {
                sensorDetector = new SensoreDetector();
            }
            return sensorDetector;
        }

        /// <summary>
        /// Reset the variables used for shake detection 
        /// </summary>
        public void reset()
        {
            // Clears the cooldown and the logger flag, so the next shake is handled at once.
            lastShake = DateTime.MinValue;
            isLoggerOpened = false;
        }

        /// <summary>
        /// Logger opened flag
        /// </summary>
        public void loggerOpened()
        {
            isLoggerOpened = true;
        }

        /// <summary>
        /// Function to implement sensor event change interface method
        /// </summary>
        public void OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy)
        {
            
        }

        /// <summary>
        /// sensor event implementation for shakin the device on android
        /// Event action is to open the logger files
        /// </summary>
        public void OnSensorChanged(SensorEvent e)
        {
            // Any reading within 4 s of the last handled shake is ignored.
            canShake = ((DateTime.Now - lastShake).TotalSeconds > continuousShakeTime);
            if (e.Sensor.Type == SensorType.Accelerometer && canShake && !isLoggerOpened)
            {
                float x = e.Values[0];
                float y = e.Values[1];
                float z = e.Values[2];

                DateTime update = DateTime.Now;
                // The first reading only sets the baseline.
                if (!hasUpdated)
                {
                    hasUpdated = true;
                    lastUpdate = update;
                    last_x = x;
                    last_y = y;
                    last_z = z;
                }
                else
                {
                    if ((update - lastUpdate).TotalMilliseconds > ShakeDetectionTimeLapse)
                    {
                        float timeDiff = (float)(update - lastUpdate).TotalMilliseconds;
                        lastUpdate = update;
                        // For example, if the sum of the axes changes by 15 over 240 ms, 15 / 240
                        // * 10000 = 625, which is a shake. A change of 12 gives exactly 500, which
                        // is not.
                        if (Math.Abs(x + y + z - last_x - last_y - last_z) / timeDiff * 10000 > ShakeThreshold)
                        {
                            // Only a shake in developer mode with the app in the foreground mails
                            // the logs. Only that case starts the cooldown.
                            if (App.IsDevelopersModeOn && isInForeground)
                            {
                                LoggingAndReporting.Instance.MailLogFiles();
                                lastShake = DateTime.Now;
                            }
                        }
                        // The baseline moves only on compared samples, so each difference covers
                        // the whole interval since the last one.
                        last_x = x;
                        last_y = y;
                        last_z = z;
                    }
                }
            }
        }
    }
}

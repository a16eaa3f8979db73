/*
 * Provides device identity and camera information: a short alphanumeric identifier derived from
 * the Android ID, and a list of camera facings. Both methods catch exceptions and return an empty
 * or partial result instead of throwing. GetVideoCaptureDevices just passes through the camera
 * list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.Hardware.Camera2;
using Android.Provider;
using Android.Text;
using pridetro.Interfaces;

namespace pridetro.Droid
{
	public class DeviceManager : IDeviceManager
	{
		/// <summary>
		/// Uppercases the Android ID, strips everything but letters and digits, and keeps at most
		/// the last 15 characters. For example, a 16-character result loses its first character. On
		/// any exception, including a null ID reaching ToUpper, it returns an empty string.
		/// </summary>
		public async Task<string> GetDeviceSerialNumber()
		{
			try
			{
                var serialNum = Settings.Secure.GetString(MainActivity.Context.ContentResolver, Settings.Secure.AndroidId).ToUpper();
                serialNum = System.Text.RegularExpressions.Regex.Replace(serialNum, "[^a-zA-Z0-9]", string.Empty);

                if (serialNum.Length > 15)
                {
                    // Anchoring 15 characters to the end of the string is the same as taking the
                    // last 15.
                    serialNum = System.Text.RegularExpressions.Regex.Match(serialNum, @"(.{15})$").Value;
                }

                return serialNum;
			}
			catch (Exception ex)
			{
			}

			return "";
		}

        public async Task<List<string>> GetVideoCaptureDevices()
        {
            return await RetrieveCameraList();
        }

        /// <summary>
        /// Adds one entry per camera whose facing is front or back. Cameras with any other facing
        /// or no value are left out. A failure partway returns the entries gathered so far.
        /// </summary>
        public async Task<List<string>> RetrieveCameraList()
        {
            var cameras = new List<string>();
            try
            {
                var manager = (CameraManager)MainActivity.Context.GetSystemService(Context.CameraService);
                for (var index = 0; index < manager.GetCameraIdList().Length; index++)
                {
                    var cameraId = manager.GetCameraIdList()[index];
                    var availableLenses = manager.GetCameraCharacteristics(cameraId).Get(CameraCharacteristics.LensFacing);
                    if (availableLenses != null)
                    {
                        // The facing is compared through its string form: 0 becomes Front and 1
                        // becomes Rear.
                        if (availableLenses.ToString().Equals("0"))
                        {
                            cameras.Add("Front");
                        }
                        else if (availableLenses.ToString().Equals("1")) 
                        {
                            cameras.Add("Rear");
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
            return cameras;
        }
    }
}

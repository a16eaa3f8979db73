// Joins the stand-in device's camera to the ZXing.Net.Mobile stand-in (not part of Android): while
// the page in front shows a camera scanner view, the picture of `camera IMAGEFILE` is held in front
// of the camera that view reads; when the view goes, the picture is taken away.
using System.Linq;
using Xamarin.Forms.Platform.Android;
using ZXing.Mobile.StandIn;
using ZXing.Net.Mobile.Forms;

namespace AndroidDevice
{
	static class ScannerCamera
	{
		static ZXingScannerView open;

		public static void Connect()
		{
			HeadlessPlatform.ScreenChanged += screen => Follow();
		}

		static void Follow()
		{
			var scanner = HeadlessPlatform.ShownPages.LastOrDefault()?.Descendants().OfType<ZXingScannerView>().FirstOrDefault();
			if (scanner == open)
				return;
			if (open == null)
				HeadlessPlatform.CameraImage += Hold;
			else if (scanner == null)
			{
				HeadlessPlatform.CameraImage -= Hold;
				DeviceCamera.Hold(null);
				DeviceCamera.Hold(null, true);
			}
			open = scanner;
		}

		static void Hold(string file)
		{
			DeviceCamera.Hold(file, open.Options?.UseFrontCameraIfAvailable == true);
		}
	}
}

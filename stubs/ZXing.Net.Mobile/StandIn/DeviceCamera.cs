// The stand-in device's two cameras: not part of ZXing.Net.Mobile. Hold puts an image file in front of
// the rear or the front camera (null takes it away); every frame of that camera then shows the image.
// Frames are decoded with ZXing.Net from the image's pixels (PNG, read by PngImage).
using System;
using ZXing.Common;

namespace ZXing.Mobile.StandIn
{
    public static class DeviceCamera
    {
        static volatile LuminanceSource rear;
        static volatile LuminanceSource front;

        public static void Hold(string imageFile, bool frontCamera = false)
        {
            LuminanceSource frame = null;
            if (imageFile != null)
            {
                var rgb = PngImage.ReadRgb24(imageFile, out int width, out int height);
                frame = new RGBLuminanceSource(rgb, width, height, RGBLuminanceSource.BitmapFormat.RGB24);
            }
            if (frontCamera)
            {
                front = frame;
            }
            else
            {
                rear = frame;
            }
        }

        internal static BarcodeReaderGeneric CreateReader()
        {
            return new BarcodeReaderGeneric { AutoRotate = true, Options = new DecodingOptions { TryHarder = true } };
        }

        // One frame of the camera in use: the code it shows, or null when it shows none.
        internal static Result Analyze(BarcodeReaderGeneric reader, bool frontCamera)
        {
            var frame = frontCamera ? front : rear;
            return frame == null ? null : reader.Decode(frame);
        }
    }
}

// Stands in for ZXing.Net.Mobile's scanning options: the camera choice the app sets.
namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public bool UseFrontCameraIfAvailable { get; set; }
    }
}

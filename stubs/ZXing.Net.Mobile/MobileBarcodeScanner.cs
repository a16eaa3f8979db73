// Stands in for ZXing.Net.Mobile's full-screen scanner (Android): Scan watches the rear camera of the
// stand-in device (StandIn.DeviceCamera) and returns the first code it reads.
using System.Threading.Tasks;
using ZXing.Mobile.StandIn;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanner
    {
        const int DelayBetweenAnalyzingFrames = 150;

        public async Task<Result> Scan()
        {
            var reader = DeviceCamera.CreateReader();
            while (true)
            {
                await Task.Delay(DelayBetweenAnalyzingFrames);
                var result = DeviceCamera.Analyze(reader, false);
                if (result != null)
                {
                    return result;
                }
            }
        }
    }
}

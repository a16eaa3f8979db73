// Stands in for ZXing.Net.Mobile.Forms' camera view: while it is scanning and analyzing, it reads the
// frames of the stand-in device's camera (StandIn.DeviceCamera) off the main thread, decodes them with
// ZXing.Net and raises OnScanResult for each code read, as the Android renderer does while the view is
// on the screen.
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using ZXing.Mobile;
using ZXing.Mobile.StandIn;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerView : View
    {
        const int InitialDelayBeforeAnalyzingFrames = 300;
        const int DelayBetweenAnalyzingFrames = 150;
        const int DelayBetweenContinuousScans = 1000;

        public delegate void ScanResultDelegate(Result result);

        public event ScanResultDelegate OnScanResult;

        public static readonly BindableProperty OptionsProperty =
            BindableProperty.Create(nameof(Options), typeof(MobileBarcodeScanningOptions), typeof(ZXingScannerView), null);

        public static readonly BindableProperty IsScanningProperty =
            BindableProperty.Create(nameof(IsScanning), typeof(bool), typeof(ZXingScannerView), false, propertyChanged: OnIsScanningChanged);

        public static readonly BindableProperty IsAnalyzingProperty =
            BindableProperty.Create(nameof(IsAnalyzing), typeof(bool), typeof(ZXingScannerView), false);

        readonly object gate = new object();
        CancellationTokenSource camera;

        public ZXingScannerView()
        {
            Options = new MobileBarcodeScanningOptions();
        }

        public MobileBarcodeScanningOptions Options
        {
            get => (MobileBarcodeScanningOptions)GetValue(OptionsProperty);
            set => SetValue(OptionsProperty, value);
        }

        public bool IsScanning
        {
            get => (bool)GetValue(IsScanningProperty);
            set => SetValue(IsScanningProperty, value);
        }

        public bool IsAnalyzing
        {
            get => (bool)GetValue(IsAnalyzingProperty);
            set => SetValue(IsAnalyzingProperty, value);
        }

        static void OnIsScanningChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (ZXingScannerView)bindable;
            lock (view.gate)
            {
                if ((bool)newValue && view.camera == null)
                {
                    view.camera = new CancellationTokenSource();
                    var stop = view.camera.Token;
                    Task.Run(() => view.ReadFrames(stop));
                }
                else if (!(bool)newValue && view.camera != null)
                {
                    view.camera.Cancel();
                    view.camera = null;
                }
            }
        }

        async Task ReadFrames(CancellationToken stop)
        {
            var reader = DeviceCamera.CreateReader();
            try
            {
                await Task.Delay(InitialDelayBeforeAnalyzingFrames, stop);
                while (!stop.IsCancellationRequested)
                {
                    await Task.Delay(DelayBetweenAnalyzingFrames, stop);
                    if (!IsAnalyzing || !IsOnScreen())
                    {
                        continue;
                    }
                    var result = DeviceCamera.Analyze(reader, Options?.UseFrontCameraIfAvailable == true);
                    if (result == null)
                    {
                        continue;
                    }
                    try
                    {
                        OnScanResult?.Invoke(result);
                    }
                    catch (Exception ex)
                    {
                        // A failing handler brings the app down, as on the camera thread of a device.
                        var failure = ExceptionDispatchInfo.Capture(ex);
                        Device.BeginInvokeOnMainThread(() => failure.Throw());
                        return;
                    }
                    await Task.Delay(DelayBetweenContinuousScans, stop);
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        // The camera shows in a view only while its page is the one on the screen: popped or
        // covered by another page, the view gets no frames, as its renderer is gone.
        bool IsOnScreen()
        {
            Page shown = Application.Current?.MainPage;
            if (shown == null)
            {
                return false;
            }
            shown = shown.Navigation.ModalStack.LastOrDefault() ?? shown;
            while (shown is IPageContainer<Page> container && container.CurrentPage != null)
            {
                shown = container.CurrentPage;
            }
            for (Element element = this; element != null; element = element.Parent)
            {
                if (element == shown)
                {
                    return true;
                }
            }
            return false;
        }
    }
}

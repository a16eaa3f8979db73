// Stands in for Acr.UserDialogs: alerts are shown through Xamarin.Forms (the main page's DisplayAlert,
// on the main thread), so they appear wherever the platform shows Forms alerts.
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        IDisposable Alert(string message, string title = null, string okText = null);

        Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null);
    }

    public static class UserDialogs
    {
        /// <summary>
        /// Made on first use with no setup, whereas Acr.UserDialogs on Android throws from Instance
        /// until UserDialogs.Init has been called.
        /// </summary>
        static readonly Lazy<IUserDialogs> instance = new Lazy<IUserDialogs>(() => new FormsUserDialogs());

        public static IUserDialogs Instance => instance.Value;
    }

    class FormsUserDialogs : IUserDialogs
    {
        const string DefaultOkText = "Ok";

        // The handle stops waiting for the answer when disposed; the alert itself stays until answered.
        public IDisposable Alert(string message, string title = null, string okText = null)
        {
            var release = new CancellationTokenSource();
            _ = AlertAsync(message, title, okText, release.Token);
            return new Handle(release);
        }

        public Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
        {
            var answered = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            // Cancelling the token only cancels the returned task and leaves the Forms alert on
            // screen, whereas Acr.UserDialogs also dismisses the dialog.
            var cancel = cancelToken ?? CancellationToken.None;
            var registration = cancel.Register(() => answered.TrySetCanceled(cancel));
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    var page = Application.Current?.MainPage ?? throw new InvalidOperationException("No page is shown to alert on.");
                    await page.DisplayAlert(title, message, okText ?? DefaultOkText);
                    answered.TrySetResult(true);
                }
                catch (Exception ex)
                {
                    answered.TrySetException(ex);
                }
                finally
                {
                    registration.Dispose();
                }
            });
            return answered.Task;
        }

        sealed class Handle : IDisposable
        {
            readonly CancellationTokenSource release;

            public Handle(CancellationTokenSource release)
            {
                this.release = release;
            }

            public void Dispose()
            {
                release.Cancel();
                release.Dispose();
            }
        }
    }
}

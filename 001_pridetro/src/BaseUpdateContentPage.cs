/*
 * Gives pages a shared tap-to-update gesture and a hook for diff status messages. Subclasses
 * attach updateTapGesture to a view, and each tap shows the global progress dialog, awaits the
 * subclass's Refresh, then hides the dialog. SubscribeForDiffInfo routes CrewScanController's
 * DiffUpdationStatus messages to OnDiffInfoUpdate until UnSubscribeForDiffInfo is called with the
 * same subscriber.
 */
using Acr.UserDialogs;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
    public abstract class BaseUpdateContentPage : BaseContentPage
    {
        protected TapGestureRecognizer updateTapGesture;

        protected abstract Task Refresh();

        protected abstract void OnDiffInfoUpdate();

        public BaseUpdateContentPage()
        {
            updateTapGesture = new TapGestureRecognizer();
            Device.BeginInvokeOnMainThread(() =>
            {

                updateTapGesture.Tapped += async (sender, e) =>
                {
                    var progressDialog = DependencyService.Get<IProgressDialog>(DependencyFetchTarget.GlobalInstance);

                    progressDialog.Init(Constants.updating);                    

                    progressDialog.Show();
                    

                    // Exceptions from Refresh are only written to debug output, and the finally
                    // block hides the dialog whether or not Refresh failed.
                    try
                    {
                        await Task.Delay(100);
                        await Refresh();
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine(ex);
                    }
                    finally
                    {
                        progressDialog.Hide();
                    }
                };
            });
        }

        /// <summary>
        /// The subscription is keyed on the given subscriber object, so unsubscribing needs that
        /// same instance.
        /// </summary>
        protected void SubscribeForDiffInfo(object pageInstanceTosubscribe)
        {
            MessagingCenter.Subscribe<CrewScanController>(pageInstanceTosubscribe, Constants.DiffUpdationStatus, (sender) =>
            {                
                OnDiffInfoUpdate();
            });
        }

        protected void UnSubscribeForDiffInfo(object pageInstanceTosubscribe)
        {
            MessagingCenter.Unsubscribe<CrewScanController>(pageInstanceTosubscribe, Constants.DiffUpdationStatus);
        }
    }
}

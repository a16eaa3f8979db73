/*
 * Enrolls a new worker on the shared worker form. onEnroll validates the form and builds a fresh
 * Worker from the entered values. If no zones were chosen, it grants "allow" on every zone stored
 * in the local database from the current time. After enrollWorker returns an id, it uploads the
 * image and associates a badge, then hides the progress dialog and shows the combined result. A
 * validation failure shows errorMessage and creates nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using System.Threading.Tasks;
using pridetro.Models;
using pridetro.Models.ZoneDetails;

namespace pridetro
{
    public class EnrollWorker : BaseWorkerContentPage
    {
        /// <summary>
        /// Created anew on each enroll attempt and exposed through getCurrentWorker. It is null
        /// before the first attempt.
        /// </summary>
        private Worker worker;

        public EnrollWorker()
        {
            currentWorkerOperation = WorkerOperations.EnrollWorker;
            this.setZoneAccessPage(WorkerOperations.EnrollWorker, null);
            setZoneAccessViewTitle();
            Title = UIConstants.enrollPageTitle;
            getIndicator().IsEnabled = false;
            getWorkerImage().Source = Xamarin.Forms.ImageSource.FromFile(ImageConstants.addPhoto);
            getOkBtn().Text = UIConstants.enrollBtnName;
            getOkBtn().Clicked += (sender, e) =>
            {
                onEnroll(sender, e);
            };
            getCancelBtn().Text = UIConstants.cancelBtnText;
            getCancelBtn().Clicked += (sender, e) =>
            {
                Navigation.PopAsync();
            };
            getTagsLayout().IsVisible = true;
        }

        /// <summary>
        /// Returns the dictionary as filled elsewhere; unlike the edit page, it does not rebuild it
        /// from a worker.
        /// </summary>
        protected override Dictionary<string, string> getcustomFieldDict()
        {
            return customFieldsDictionary;
        }

        public async void onEnroll(System.Object sender,
              System.EventArgs e)
        {
            var ifTagChanged = false;
            worker = new Worker();
            // Whole seconds since Constants.epoch. It becomes the start_date of each default zone
            // entry.
            var unixTimestamp = (long)(DateTime.UtcNow.Subtract(Constants.epoch)).TotalSeconds;
            if (await areFieldsValid())
            {
                worker.first_name = getFirstName().Text;
                worker.last_name = getLastName().Text;
                worker.company = companyID;
                if (!String.IsNullOrEmpty(getPhoneText().Text))
                {
                    worker.phone1 = getCountryCode().Text.Trim() + getPhoneText().Text;
                }
                else
                {
                    worker.phone1 = "";
                }
                worker.trade = tradeName;
                if(!String.IsNullOrEmpty(worker.tags))
                {
                    ifTagChanged = true;
                }
                IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
                dialog.Init("Enrolling...", false);
                dialog.Show();            
                // Every ZoneDetailObject row gets an "allow" entry, and an empty zone table sends
                // an empty list.
                if (zoneList == null)
                {
                    zoneList = new List<ZoneAccess>();
                    var zones = DBHandler.Instance.GetDataBase().Table<ZoneDetailObject>().ToListAsync().Result;
                    foreach (var zone in zones)
                    {
                        var zoneAccess = new ZoneAccess();
                        zoneAccess.zone = zone.id;
                        zoneAccess.access = "allow";
                        zoneAccess.start_date = unixTimestamp;
                        zoneList.Add(zoneAccess);
                    }
                }
                var workerID = await CrewScanController.getInstance().enrollWorker(worker, customFieldsDictionary, zoneList, ifTagChanged, ifCustomFieldPageVisited);
                String imageID = null;
                String associateTagID = null;
                // The image and badge steps run only after enrollment returns an id. Null results
                // keep the worker's existing values.
                if (workerID != null)
                {
                    imageID = await uploadImage(workerID);
                    worker.image = imageID ?? worker.image;
                    associateTagID = await onAssociateBadge(workerID, false, "");
                    worker.tags = associateTagID ?? worker.tags;
                }
                dialog.Hide();
                // Waits 500 ms after hiding the progress dialog before the result is displayed.
                await Task.Delay(500);
                displayUploadResultAndRedirect(workerID, imageID, associateTagID);
            }
            else
            {
                // errorMessage is set by the shared areFieldsValid check.
                await DisplayAlert(UIConstants.error, errorMessage, UIConstants.OK);
            }
        }

        public override String getTitle()
        {
            return UIConstants.enrollPageTitle;
        }

        public override void setZoneAccessViewTitle()
        {
            getZone().Text = UIConstants.tapToSelect;
        }
        protected override Worker getCurrentWorker() { return worker; }
    }
}

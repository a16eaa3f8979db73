/*
 * Edits an existing worker on the shared worker form from BaseWorkerContentPage. The constructor
 * wires Cancel and Save and fills the form on the main thread. While the page is visible,
 * diff-update messages from CrewScanController reload the worker from WorkerDAO, and a missing
 * worker sends the user back past the detail page. onUpdate revalidates the form and refetches the
 * latest stored worker. It overlays the form values on that worker and sends updateWorker only the
 * new or changed zone entries plus a tag-changed flag. It then uploads the image and associates
 * tags for the returned id before showing the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using System.Threading.Tasks;
using System.IO;
using Acr.UserDialogs;
using pridetro.Models;
using System.Net.NetworkInformation;
using System.Timers;

namespace pridetro
{
    public class EditWorkerPage : BaseWorkerContentPage
    {
        /// <summary>
        /// Replaced by a fresh copy from WorkerDAO on each diff update and on save. A null value
        /// means the worker no longer exists locally.
        /// </summary>
        protected Worker currentWorker;
        /// <summary>
        /// Raw custom field values from the worker; getcustomFieldDict turns them into strings.
        /// </summary>
        public Dictionary<string, object> customFields;
        private CustomFieldsPage page;
        public EditWorkerPage(Worker worker)
        {
            currentWorker = worker;
            currentWorkerOperation = WorkerOperations.EditWorker;
            this.setZoneAccessPage(WorkerOperations.EditWorker, currentWorker);
            setZoneAccessViewTitle();
            getCancelBtn().Text = UIConstants.cancelBtnText;
            getCancelBtn().Clicked += async (object sender, EventArgs e) =>
            {
                // The awaited tap lock keeps repeated taps from popping more than one page, and it
                // is released once the pop finishes.
                if (TapLockExtensions.AcquireAwaitTapLock(this))
                {
                    await Navigation.PopAsync();
                    TapLockExtensions.ReleaseTapLock(this);
                }

            };
            getEnrollBtn().Text = UIConstants.saveBtnText;
            getIndicator().IsEnabled = false;
            Title = UIConstants.editworker;
            getEnrollBtn().Clicked += (sender, e) =>
            {
                onUpdate(sender, e);
            };
            // setWorkerDetails awaits image loading, so it is queued rather than awaited and the
            // constructor returns at once.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await setWorkerDetails(worker);
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Subscribed only while visible and removed in OnDisappearing, so a hidden page does
            // not reload the worker.
            MessagingCenter.Subscribe<CrewScanController>(this, Constants.DiffUpdationStatus, (sender) =>
            {
                OnDiffUpdationOfWorker();
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MessagingCenter.Unsubscribe<CrewScanController>(this, Constants.DiffUpdationStatus);
        }

        private async void OnDiffUpdationOfWorker()
        {
            currentWorker = await new WorkerDAO().getWorkerByID(currentWorker.id);
            if (currentWorker != null)
            {
                // The zone access page is rebuilt from the refreshed worker before the fields are
                // refilled.
                setZoneAccessPage(WorkerOperations.EditWorker, currentWorker);
                await setWorkerDetails(currentWorker);
            } 
            else
            {
                HandleDeletionOfWorker();
            }
        }

        private async void HandleDeletionOfWorker()
        {
            await DisplayAlert(Constants.alert, "Worker has been deleted. Redirecting to Workforce List.", UIConstants.OK);
            // Removes the first WorkerDetailPage in the stack and then pops this page, so the user
            // lands on the page below the detail page.
            foreach(var page in Navigation.NavigationStack)
            {
                if(page is WorkerDetailPage)
                {
                    Navigation.RemovePage(page);
                    break;
                }
            }  
            await Navigation.PopAsync();           
        }

        public override String getTitle()
        {
            return UIConstants.editworker;
        }

        public async void onUpdate(System.Object sender, System.EventArgs e)
        {
            var ifTagChanged = false;
            var dialog = DependencyService.Get<IProgressDialog>();
            dialog.Init(Constants.updating, false);
            dialog.Show();
            // The short delay lets the progress dialog draw before validation and database work
            // continue.
            await Task.Delay(100);

            var areFieldsValid = await this.areFieldsValid();
            if (areFieldsValid)
            {
                //This fetches latest worker and checks for diff updation of the worker in edit worker.
                var latestWorker = await new WorkerDAO().getWorkerByID(currentWorker.id);
                currentWorker = latestWorker;
                // If the worker was deleted meanwhile, validation fails and currentWorker is null,
                // which the else branch below treats as deletion.
                areFieldsValid = latestWorker != null;
            }

            if (areFieldsValid)
            {
                // Form values overlay the latest stored copy, so properties not shown on the form
                // keep their newest values.
                currentWorker.first_name = getFirstName().Text;
                currentWorker.last_name = getLastName().Text;
                // Company and trade are overwritten only when a selection exists. An empty
                // selection keeps the stored value.
                if (!String.IsNullOrEmpty(companyID))
                {
                    currentWorker.company = companyID;
                }
                if (!String.IsNullOrEmpty(getPhoneText().Text))
                {
                    currentWorker.phone1 = getCountryCode().Text.Trim() + getPhoneText().Text;
                }
                else
                {
                    currentWorker.phone1 = "";
                }
                if (!String.IsNullOrEmpty(tradeName))
                {
                    currentWorker.trade = tradeName;
                }
                // Only zones missing from the worker or with a different access value are sent.
                // For example, old {A: allow, B: deny} and selection {A: allow, B: allow, C:
                // allow} send B and C. Zones dropped from the selection are not sent.
                var newZoneList = new List<ZoneAccess>();
                if (zoneList != null)
                {
                    var oldZoneList = currentWorker.GetAllZones();
                    foreach (var item in zoneList)
                    {
                        // A zone counts as already present only when its id matches exactly.
                        var x = from zoneOldList in oldZoneList
                                where zoneOldList.zone.Equals(item.zone)
                                select zoneOldList;
                        if (x.FirstOrDefault() == null)
                        {
                            newZoneList.Add(item);
                        }
                        else
                         {
                            foreach (var oldZoneEntries in oldZoneList)
                            {
                                if (item.zone.Equals(oldZoneEntries.zone) && 
                                   !item.access.Equals(oldZoneEntries.access))
                                {
                                     newZoneList.Add(item);
                                }
                            }
                            
                        }
                    }
                }

                // Multi-line tag input becomes a comma list. It counts as unchanged when it equals
                // the stored tags, or when it is empty and the stored value is "[]". For example,
                // stored "a,b" and field "a\nb" give "a,b", so there is no change. A missing tag
                // field also counts as unchanged.
                var newTags = getTagId()?.Text;
                newTags = newTags?.Replace("\n", ",");
                if (newTags != null)
                {
                    ifTagChanged = (newTags.Equals(string.Empty) && "[]".Equals(currentWorker.tags)) || (newTags.Equals(currentWorker.tags)) ? false : true;
                }
                else
                {
                    ifTagChanged = ifTagChanged = false;
                }
                // A null workerID skips the image upload and tag association, but the result is
                // still shown.
                var workerID = await CrewScanController.getInstance().updateWorker(currentWorker, customFieldsDictionary, newZoneList, ifTagChanged, ifCustomFieldPageVisited);
                String imageID = null;
                if (workerID != null)
                {
                    imageID = await uploadImage(workerID);
                    if (!String.IsNullOrEmpty(imageID))
                    {
                        // An empty or null image id leaves the stored image reference as it was.
                        currentWorker.image = imageID ?? currentWorker.image;
                    }
                }
                if (ifTagChanged && workerID != null)
                {
                    try
                    {
                        var associateTagID = await onAssociateBadge(workerID, true, currentWorker.tags);
                        dialog.Hide();
                        // A result containing "ERROR" is treated as a failure and leaves the tags
                        // untouched. A successful id is appended, comma-separated, to any existing
                        // tags.
                        if (!String.IsNullOrEmpty(associateTagID) && !associateTagID.Contains("ERROR"))
                        {
                            associateTagID = associateTagID.Replace("ERROR", "");
                            currentWorker.tags += !String.IsNullOrEmpty(currentWorker.tags) ? "," + associateTagID : associateTagID;                            
                        }

                        displayUploadResultAndRedirect(workerID, imageID, associateTagID);
                    }
                    catch (Exception ex)
                    {
                        dialog.Hide();
                        // Any exception during association is reported like a failed association.
                        displayUploadResultAndRedirect(workerID, imageID, "ERROR");
                    }
                }
                else
                {
                    dialog.Hide();
                    displayUploadResultAndRedirect(workerID, imageID, null);
                }
                ResetNtwkStatus();
            }
            else
            {
                dialog.Hide();
                if (currentWorker == null)
                {
                    HandleDeletionOfWorker();
                }
                else
                {
                    // On UWP the error goes through the platform messaging service, 500 ms after
                    // the progress dialog is hidden. Other platforms use Acr.UserDialogs.
                    if (Device.RuntimePlatform == "UWP")
                    {
                        await Task.Delay(500);
                        DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, errorMessage, UIConstants.OK);
                    }
                    else
                    {
                        Acr.UserDialogs.UserDialogs.Instance.Alert(errorMessage, UIConstants.error, UIConstants.OK);
                    }
                }
            }
        }

        public async Task setWorkerDetails(Worker worker)
        {
            getFirstName().Text = worker.first_name;
            getLastName().Text = worker.last_name;

            var phone = worker.phone1;
            // Assumes the last 10 characters are the local number and anything before them is the
            // country code. For example, "+15551234567" gives "+1" and "5551234567". A number of 10
            // characters or fewer has no country code, so a save keeps it as it is; an empty one
            // leaves both fields unchanged.
            if (phone != null && phone.Length > 10)
            {
                getCountryCode().Text = phone.Substring(0, phone.Length - 10);
                getPhoneText().Text = phone.Substring(getCountryCode().Text.Length);
            }
            else if (!string.IsNullOrEmpty(phone))
            {
                getCountryCode().Text = string.Empty;
                getPhoneText().Text = phone;
            }

            getCompanyText().Text = worker.company_name;
            // Tags are shown only when present and not the empty list "[]"; otherwise the tag
            // field keeps its text.
            if (!String.IsNullOrEmpty(currentWorker.tags) && !currentWorker.tags.Equals("[]"))
            {
                getTagId().Text = SharedUtils.modifyTagFormat(currentWorker.tags);
            }
            getTradeText().Text = worker.trade;
            getCustomFieldsStatusLabel().Text = UIConstants.viewCustomFieldDetails;

            // When the worker has no custom fields, customFieldsDictionary keeps whatever value it
            // already had.
            customFields = worker.GetCustomFields();
            if (customFields != null)
            {
                setCustomFields(customFields);
                customFieldsDictionary = getcustomFieldDict();
            }

            if (!String.IsNullOrEmpty(worker.image))
            {
                getIndicator().IsEnabled = true;
                getIndicator().IsRunning = true;
                // setImageForWorker is async void, so Task.Run finishes at its first await. The
                // indicator is disabled here early and again by setImageForWorker once the image
                // or placeholder is set.
                await Task.Run(() =>
                {
                    setImageForWorker();
                });
                getIndicator().IsEnabled = false;
            } else
            {
                getWorkerImage().Source = Xamarin.Forms.ImageSource.FromFile(ImageConstants.addPhoto);
                getIndicator().IsRunning = false;
            }
        }
        protected override Dictionary<string, string> getcustomFieldDict()
        {
            // ToDictionary needs a non-null customFields. setWorkerDetails calls this only after
            // that check, and null values become "".
            customFieldsDictionary = new Dictionary<string, string>();
            var customFields = getCustomFieldDetail();
            customFieldsDictionary = customFields.ToDictionary(k => k.Key, k => k.Value == null ? "" : k.Value.ToString());
            return customFieldsDictionary;
        }

        public void setCustomFields(Dictionary<string, object> customFields)
        {
            this.customFields = customFields;
        }

        public override Dictionary<string, object> getCustomFieldDetail()
        {
            return customFields;
        }

        public virtual async void setImageForWorker()
        {
            var imageSrc = await getWorkerImageSrc();
            if (imageSrc != null)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    getWorkerImage().Source = ImageSource.FromStream(() =>
                    {
                        return imageSrc;
                    });
                    getIndicator().IsRunning = false;
                    getIndicator().IsEnabled = false;                
                });
            }
            else
            {
                // A missing image id yields a null stream, which falls back to the add-photo
                // placeholder.
                Device.BeginInvokeOnMainThread(() =>
                {
                    getWorkerImage().Source = Xamarin.Forms.ImageSource.FromFile(ImageConstants.addPhoto);
                    getIndicator().IsRunning = false;
                    getIndicator().IsEnabled = false;      
                });

            }
        }

        private async Task<Stream> getWorkerImageSrc()
        {
            Stream imageSrc = null;
            if (!String.IsNullOrEmpty(currentWorker.image))
            {
                // The image id is resolved to a URL, and a width parameter is appended to request
                // the worker image dimension.
                var imgUrl = await CrewScanController.getInstance().getImageURL(currentWorker.image) + Constants.widthParameterInImageURL + Constants.workerImageDimension;
                imageSrc = DependencyService.Get<IDocumentHelper>().ImageFromUrl(imgUrl, false);
                ResetNtwkStatus();
            }
            return imageSrc;
        }
        public override void setZoneAccessViewTitle()
        {
            getZone().Text = UIConstants.viewAccessDetails;
        }
        protected override Worker getCurrentWorker() { return currentWorker; }
    }
}

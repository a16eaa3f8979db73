/*
 * Provides the shared form logic for the worker enrol and edit pages: it wires taps on the XAML
 * controls to picker pages for company, trade, zone access, phone code, custom fields, photo and
 * tags, and each picker's event handler writes the choice back into a label or a field. Subclasses
 * supply the title, the current worker and the stored custom field values. A save is expected to
 * run areFieldsValid first, then pass the resulting worker ID to uploadImage and onAssociateBadge,
 * and finally hand all three results to displayUploadResultAndRedirect. That last step reads the
 * shared flags hasImageBeenCaptured, hasBadgeBeenScanned and _hasNtwkFailed to decide which alert
 * to show and where to navigate, so these must be set in that order.
 */
using ImageCircle.Forms.Plugin.Abstractions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Acr.UserDialogs;
using pridetro.Models;
using pridetro.Models.BadgeHeader;
using pridetro.Models.CustomField;
using System.Text.RegularExpressions;

namespace pridetro
{
    public abstract partial class BaseWorkerContentPage : BaseContentPage
    {
        /// <summary>
        /// Becomes true only when setThumbnail loads a picked file as an image; uploadImage and the
        /// success test in displayUploadResultAndRedirect both depend on it, and it is cleared
        /// after a successful save.
        /// </summary>
        protected bool hasImageBeenCaptured = false;
        /// <summary>
        /// Computed by onAssociateBadge and cleared at the end of displayUploadResultAndRedirect
        /// whenever a worker ID was present.
        /// </summary>
        protected bool hasBadgeBeenScanned = false;
        protected bool ifCustomFieldPageVisited = false;
        /// <summary>
        /// File name relative to the platform image folder, set by the picker callback and reused
        /// by setThumbnail and uploadImage.
        /// </summary>
        private string currentImgFileName = "";
        List<CountryCodeObject> countryCodeList = null;
        /// <summary>
        /// Holds the message for the first check that failed in areFieldsValid; callers read it
        /// after a false result.
        /// </summary>
        protected string errorMessage = "";
        /// <summary>
        /// Filled from both the company list and the add-company page events.
        /// </summary>
        protected string companyID = "";
        protected string tradeName = string.Empty;
        private Worker currentWorker = null;

        EnrollWorkerViewModel enrollWorkerViewModel = null;
        /// <summary>
        /// Set by the networkError subscription so displayUploadResultAndRedirect does not raise a
        /// second generic alert; ResetNtwkStatus clears it after each network step.
        /// </summary>
        protected bool _hasNtwkFailed;

        public Dictionary<string, object> customFields = null;
        private CompanyListPage companyListPage;
        private TradeListPage tradeListPage;
        private AddTradePage addTradePage;
        private AddCompanyPage addCompanyPage;
        protected ZoneAccessPage zoneListPage;
       
        private PhoneCodeSelectionPage phoneCodeSelectionPage;
        /// <summary>
        /// Stays null until the custom fields page is submitted; areFieldsValid uses null to decide
        /// whether to look up required custom fields.
        /// </summary>
        protected Dictionary<string, string> customFieldsDictionary;
        /// <summary>
        /// Latest selection from the zone page; it is handed to each new ZoneAccessPage that is
        /// opened.
        /// </summary>
        protected List<ZoneAccess> zoneList;

        /// <summary>
        /// Selects the edit or the enrol branch in OnCustomFieldTapped and
        /// displayUploadResultAndRedirect.
        /// </summary>
        protected WorkerOperations currentWorkerOperation;

        private CustomFieldsPage _customFieldPage;
        public BaseWorkerContentPage()
        {
            // Must run first, because every setup call below touches controls created by the XAML.
            InitializeComponent();

            // getTitle is called from here during base construction, so an override cannot rely on
            // fields that the subclass constructor sets.
            setNavigationBar();
            AssignOnTappedForCompany();
            AssignOnTappedForTrade();
            AssignOnTappedForAddTrade();
            AssignOnTappedForAddCompany();
            setWorkerImage();
            setCustomFieldList();
            initialiseCountryCodeList();
            addTagImageGesture();
            setCustomFieldsTap();
            enrollWorkerViewModel = new EnrollWorkerViewModel();
            // Binding the tag entry to the view model's TagID lets the scanners, which receive
            // this same view model, put scanned tags into the entry.
            tagId.BindingContext = enrollWorkerViewModel;
            tagId.SetBinding(Entry.TextProperty, "TagID");
            // On UWP the add-company and add-trade icons get a 5-unit margin on every side.
            if(Device.RuntimePlatform == "UWP")
            {
                addCompanyImage.Margin = new Thickness(5);
                addTradeImage.Margin = new Thickness(5);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            SetLabelHeights();
            // Both subscriptions are added on each appearance; OnDisappearing removes only the
            // networkError one.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (App args) =>
            {
                NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
            MessagingCenter.Subscribe<RestService, string>(this, Constants.networkError, (sender, values) =>
            {
                _hasNtwkFailed = true;//to prevent duplicate error alerts
                // The networkUnavailable token is replaced by the fixed unavailable message; any
                // other payload is shown to the user as sent.
                if (values.Equals(Constants.networkUnavailable))
                {
                    DisplayAlert(UIConstants.error, UIConstants.networkUnavailableMsg, UIConstants.OK);
                }
                else
                {
                    DisplayAlert(UIConstants.error, values, UIConstants.OK);
                }
            });
        }

        public void SetLabelHeights()
        {
            // Makes the tappable company and trade labels the same height as the first-name entry
            // so the form rows line up.
            tradeText.HeightRequest = firstnameText.HeightRequest;
            companyText.HeightRequest = firstnameText.HeightRequest;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MessagingCenter.Unsubscribe<RestService, string>(this, Constants.networkError);
        }

        private void setNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            // The awaiting tap lock is held until the pop completes, so repeated taps cannot pop
            // more than one page.
            NavigationBar.leftToolBarIconTap.Tapped += async (object sender, EventArgs e) =>
            {
                if (this.AcquireAwaitTapLock())
                {
                    await Navigation.PopAsync();
                    this.ReleaseTapLock();
                }
            };
            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            NavigationBar.PageTitle.Text = getTitle();
        }

        /// <summary>
        /// The constructor does not call this; subclasses do, passing the worker when editing. Each
        /// tap builds a new ZoneAccessPage that is given the current zoneList, and the tap lock
        /// blocks double pushes.
        /// </summary>
        public void setZoneAccessPage(WorkerOperations currentOperation,Worker currentWorker=null)
        {
            var zoneAccessImage = new TapGestureRecognizer();
            zoneAccessImage.Tapped += async (object sender, EventArgs e) =>
            {
                if (this.AcquireTapLock())
                {
                    zoneListPage = currentOperation == WorkerOperations.EditWorker ? new ZoneAccessPage(currentWorker,zoneList) :new ZoneAccessPage(zoneList);
                    zoneListPage.ZoneSelected += OnZoneSelected;
                    await Navigation.PushAsync(zoneListPage);
                    this.ReleaseTapLock();
                }
            };

            getZone().GestureRecognizers.Add(zoneAccessImage);
        }

        /// <summary>
        /// A null argument leaves the previous selection in place; otherwise the list is stored and
        /// the label switches to the view-details text.
        /// </summary>
        protected void OnZoneSelected(object sender, ZoneSelectedEventArgs args)
        {
            if (args != null)
            {
                this.zoneList = args.zoneAccessDetails;
                this.getZone().Text = UIConstants.viewAccessDetails;
            }
        }

        private void OnCompanySelected(object sender, CompanySelectedEventArgs e)
        {
            companyText.Text = e.companyName;
            companyID = e.companyID;
        }

        private void OnTradeSelected(object sender, TradeSelectedEventArgs e)
        {
            // The stored trade name and the label text are set together from the event.
            tradeName = tradeText.Text = e.tradeName;
        }

        

        /// <summary>
        /// A page is built in two cases: when the label still reads tapToSelect, a new empty page;
        /// and when editing with the label reading viewCustomFieldDetails, a page pre-filled from
        /// getcustomFieldDict. When enrolling after one submit, neither case matches, so the
        /// instance from the first tap is pushed again with what was entered.
        /// </summary>
        private async Task OnCustomFieldTapped()
        {
            if (getCustomFieldsStatusLabel().Text.Equals(UIConstants.tapToSelect))
            {
                _customFieldPage = new CustomFieldsPage();
                ifCustomFieldPageVisited = true;
                _customFieldPage.SubmitTapped += OnCustomFieldSaveTapped;
            }
            if (getCustomFieldsStatusLabel().Text.Equals(UIConstants.viewCustomFieldDetails) && currentWorkerOperation.Equals(WorkerOperations.EditWorker))
            {
                _customFieldPage = new CustomFieldsPage(getcustomFieldDict());
                ifCustomFieldPageVisited = true;
                _customFieldPage.SubmitTapped += OnCustomFieldSaveTapped;
            }
            if (_customFieldPage != null)
            {
                // A progress dialog covers the push, because building and pushing the page can
                // take noticeable time.
                var dialog = DependencyService.Get<IProgressDialog>();
                dialog.Init(UIConstants.openingCustomFieldsPage, false);
                dialog.Show();
                await Navigation.PushAsync(_customFieldPage);
                dialog.Hide();
            }
        }

        public virtual void setCustomFieldsTap()
        {
            var customFieldImage = new TapGestureRecognizer();
            customFieldImage.Tapped += async (object sender, EventArgs e) =>
            {
                if (this.AcquireTapLock())
                {
                    await OnCustomFieldTapped();
                    this.ReleaseTapLock();
                }
            };
            getCustomFields().GestureRecognizers.Add(customFieldImage);
        }

        /// <summary>
        /// Changing the label text here is what switches the branch that OnCustomFieldTapped takes
        /// on the next tap.
        /// </summary>
        private void OnCustomFieldSaveTapped(object sender, CustomFieldsDictEventArgs args)
        {
            if (args != null)
            {
                customFieldsDictionary = args.customFieldsDict;
                getCustomFieldsStatusLabel().Text = UIConstants.viewCustomFieldDetails;
            }
        }

        /// <summary>
        /// Supplies the stored values shown when an existing worker's custom fields are opened in
        /// edit mode.
        /// </summary>
        protected abstract Dictionary<string, string> getcustomFieldDict();

        /// <summary>
        /// Returns null by default; subclasses that send custom fields override it.
        /// </summary>
        public virtual Dictionary<string, object> getCustomFieldDetail()
        {
            return null;

        }

        protected abstract Worker getCurrentWorker();

        private void OnCountryCodeSelected(object sender, CountryCodeEventArgs e)
        {
            countryCode.Text = e.countryCode;
        }

        protected void setWorkerImage()
        {
            var imageTap = new TapGestureRecognizer();
            // The picker delivers the chosen file name through the callback from
            // getDocumentPickAction, which then refreshes the thumbnail.
            imageTap.Tapped += (object sender, EventArgs e) =>
            {
                if (this.AcquireTapLock())
                {
                    DependencyService.Get<IDocumentHelper>().OpenImagePicker(getDocumentPickAction(), 0);
                    this.ReleaseTapLock();
                }
            };
            workerImage.GestureRecognizers.Add(imageTap);
        }

        private Action<string> getDocumentPickAction()
        {
            return new Action<string>((string filename) =>
            {
                currentImgFileName = filename;
                setThumbnail();
            });
        }

        /// <summary>
        /// Builds the full path under the image folder and loads it only if the extension contains
        /// jpg, jpeg, png, gif or webp. The check is case-sensitive, so ".JPG" falls back to the
        /// add-photo placeholder. A failed load leaves hasImageBeenCaptured at its earlier value.
        /// </summary>
        private void setThumbnail()
        {
            var path = Path.Combine(DependencyService.Get<IDocumentHelper>().PridetroImageFolder, currentImgFileName);
            ImageSource source = null;
            var extension = Path.GetExtension(path);
            if (extension.Contains("jpg") || extension.Contains("jpeg") || extension.Contains("png") || extension.Contains("gif") || extension.Contains("webp"))
            {
                source = DependencyService.Get<IDocumentHelper>().ImageSourceFromFile(path);
            }
            if (source == null)
            {
                source = ImageSource.FromFile(ImageConstants.addPhoto);
            }
            else
            {
                hasImageBeenCaptured = true;
            }
            workerImage.Source = source;
        }

        /// <summary>
        /// Returns an empty string when no image was captured or its bytes could not be read;
        /// otherwise it returns the ID from attachImageToWorker. displayUploadResultAndRedirect
        /// treats an empty ID with a captured image as an upload failure.
        /// </summary>
        protected async Task<string> uploadImage(string workerID)
        {
            var imageID = "";
            if (hasImageBeenCaptured)
            {
                var path = DependencyService.Get<IDocumentHelper>().PridetroImageFolder;
                var originalImageData = DependencyService.Get<IDocumentHelper>().GetImageBytes(Path.Combine(path, currentImgFileName));
                if (originalImageData != null)
                {
                    imageID = await CrewScanController.getInstance().attachImageToWorker(originalImageData, workerID);
                }
                this.ResetNtwkStatus();
            }
            return imageID;
        }

        /// <summary>
        /// Compares the tags in the entry with the worker's stored tags and sends one association
        /// request per change. It returns the last processed tag on success, the server error
        /// followed by an "ERROR" marker on failure, or null when nothing was sent.
        /// </summary>
        protected async Task<string> onAssociateBadge(string workerID, bool IsUpdate,string WorkersTagsFromDB="")
        {
            // Entry tags are separated by spaces or newlines; the stored tags arrive as a
            // comma-separated string, and a value containing "[]" counts as no stored tags.
            var tags = !string.IsNullOrEmpty(tagId?.Text) ? tagId?.Text : string.Empty;
            tags = tags.Replace("\n", " ");
            string associatedBadge = null;
            var TagList = new List<TagsUpdate>();
            var selectedTagsList = string.IsNullOrEmpty(tags) ? null : tags.Trim().Split(' ').ToList();
            var availableTagsList = string.IsNullOrEmpty(WorkersTagsFromDB) || WorkersTagsFromDB.Contains("[]") ? null : WorkersTagsFromDB.Trim().Split(',').ToList();

            if (IsUpdate)
            {
                // Update with an empty entry: every stored tag is deleted.
                if (selectedTagsList == null && availableTagsList != null && availableTagsList.Any())
                {
                    foreach (var tag in availableTagsList)
                    {
                        TagList.Add(new TagsUpdate { TagID = tag, Status = "DELETE" });
                    }
                }
                else if (selectedTagsList != null && selectedTagsList.Any() && availableTagsList==null)
                {
                    foreach (var selectedTag in selectedTagsList)
                    {
                        TagList.Add(new TagsUpdate { TagID = selectedTag, Status = "INSERT" });
                    }
                }
                else if (selectedTagsList != null && availableTagsList != null && selectedTagsList.Any() && availableTagsList.Any())
                {
                    // Both sides are present, and membership is tested by substring against the
                    // whole other string. Example: entry "A1 B2" with stored "A1,C3" inserts B2
                    // and deletes C3.
                    foreach (var selectedTag in selectedTagsList)
                    {
                        if (!WorkersTagsFromDB.Contains(selectedTag))
                        {
                            TagList.Add(new TagsUpdate { TagID = selectedTag, Status = "INSERT" });
                        }
                    }
                    foreach (var availableTag in availableTagsList)
                    {
                        if (!tags.Contains(availableTag))
                        {
                            TagList.Add(new TagsUpdate { TagID = availableTag, Status = "DELETE" });
                        }
                    }
                }
            }
            else if(selectedTagsList != null && selectedTagsList.Any())
            {
                foreach(var selectedTag in selectedTagsList)
                {
                    TagList.Add(new TagsUpdate {TagID = selectedTag, Status = "INSERT" });
                }
            } 

            // Requires at least one change and a non-null entry that is not the tapToEnter
            // placeholder. When enrolling, an empty entry also gives false; when updating, an
            // empty but non-null entry gives true, so delete-only updates are still sent.
            hasBadgeBeenScanned = TagList.Any() && (!IsUpdate && string.IsNullOrEmpty(tagId.Text) ? false : tagId.Text == null ? false : tagId.Text.Equals(Constants.tapToEnter) ? false : true);

            if (hasBadgeBeenScanned)
            {
                var dialog = DependencyService.Get<IProgressDialog>();
                dialog.Init(UIConstants.associatingBadge, false);
                dialog.Show();
                foreach (var tag in TagList)
                {

                    var singleTag = tag.TagID;
                    // No requests are made without a worker ID, so associatedBadge stays null.
                    if (!string.IsNullOrEmpty(workerID))
                    {
                        // Inserts carry the worker ID and Constants.person; deletes send an empty
                        // worker ID and status, which unlinks the tag.
                        var status = tag.Status.Equals("INSERT") ? Constants.person : "";
                        var workID = tag.Status.Equals("INSERT") ? workerID : "";
                        BadgeHeader badgeHeader = BadgeHeader.constructBadgeHeader(singleTag.ToUpper(), workID, status);
                        var association = await CrewScanController.getInstance().associateBadge(badgeHeader);
                        // Each tag overwrites associatedBadge, so only the outcome of the last
                        // request reaches the caller; a later success hides an earlier failure.
                        if (!string.IsNullOrEmpty(association?.id))
                        {
                        // The successful tag is also recorded on the shared DataManager.
                        DataManager.getDataManager().BadgeAssociated = singleTag.Trim('\n');
                        associatedBadge = singleTag.Trim('\n');
                    }
                    else
                    {
                        associatedBadge = association?.error + "ERROR";
                    }                
                        this.ResetNtwkStatus();
                    }
                }
                dialog.Hide();
            }
            return associatedBadge;
        }

        /// <summary>
        /// Picks the alert and navigation from the save results. It succeeds when the image
        /// uploaded or none was captured, and the badge result is free of errors or no badge change
        /// was made. A badge error is reported next, and any other case is shown as an image-upload
        /// failure with a retry option. An empty worker ID means the save itself failed.
        /// </summary>
        protected async void displayUploadResultAndRedirect(string workerID, string imageID, string associatedBadgeID)
        {
            if (!string.IsNullOrEmpty(workerID))
            {
                if ((!string.IsNullOrEmpty(imageID) || !hasImageBeenCaptured) && (!string.IsNullOrEmpty(associatedBadgeID) && !associatedBadgeID.Contains("ERROR") || !hasBadgeBeenScanned))
                {
                    if (currentWorkerOperation.Equals(WorkerOperations.EditWorker))
                    {
                        // Each platform uses its own alert: UWP waits 500 ms and then uses the
                        // messaging service, Android uses UserDialogs, and iOS awaits the page
                        // alert.
                        if (Device.RuntimePlatform == "UWP")
                        {
                            await Task.Delay(500);
                            DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.success, UIConstants.workerUpdateSuccessMsg, UIConstants.OK);
                        }
                        else if (Device.RuntimePlatform == "Android")
                        {
                            UserDialogs.Instance.Alert(UIConstants.workerUpdateSuccessMsg, UIConstants.success, UIConstants.OK);
                        }
                        else if (Device.RuntimePlatform == "iOS")
                        {
                            await DisplayAlert(UIConstants.success, Constants.workerUpdateSuccessMsg, UIConstants.OK);
                        }
                        // When editing, a successful save returns to the previous page.
                        await Navigation.PopAsync();
                    }
                    else
                    {
                        if (Device.RuntimePlatform == "UWP")
                        {
                            await Task.Delay(500);
                            DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.success, UIConstants.workerEnrollSuccessMsg, UIConstants.OK);
                        }
                        else if (Device.RuntimePlatform == "Android")
                        {
                            UserDialogs.Instance.Alert(UIConstants.workerEnrollSuccessMsg, UIConstants.success, UIConstants.OK);
                        }
                        else if (Device.RuntimePlatform == "iOS")
                        {
                            await DisplayAlert(UIConstants.success, Constants.workerEnrollSuccessMsg, UIConstants.OK);
                        }
                        // When enrolling, a successful save opens the new worker's detail page,
                        // keeping its tags.
                        openWorkerDetailPage(true);
                    }
                    // Cleared so the next save starts without a stale captured image.
                    hasImageBeenCaptured = false;
                }
                else if (hasBadgeBeenScanned && !string.IsNullOrEmpty(associatedBadgeID) && associatedBadgeID.Contains("ERROR"))
                {
                    // Removes the marker that onAssociateBadge appends; a server message
                    // containing "no entry" in any case is replaced by the badge-not-registered
                    // text.
                    associatedBadgeID = associatedBadgeID.Replace("ERROR", "");
                    associatedBadgeID = associatedBadgeID.ToUpper().Contains("NO ENTRY") ? UIConstants.BadgeNotRegistered : associatedBadgeID;
                    if (currentWorkerOperation.Equals(WorkerOperations.EditWorker))
                    {
                        if (Device.RuntimePlatform == "UWP")
                        {
                            await Task.Delay(500);
                            DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, UIConstants.errorInBadgeAssociationUpdate + associatedBadgeID, UIConstants.OK);
                        }
                        else if (Device.RuntimePlatform == "Android")
                        {
                            UserDialogs.Instance.Alert(UIConstants.errorInBadgeAssociationUpdate + associatedBadgeID, UIConstants.error, UIConstants.OK);
                        }
                        else if (Device.RuntimePlatform == "iOS")
                        {
                            await DisplayAlert(UIConstants.error, UIConstants.errorInBadgeAssociationUpdate+associatedBadgeID, UIConstants.OK);
                        }
                        await Navigation.PopAsync();
                    }
                    else
                    {
                        if (Device.RuntimePlatform == "UWP")
                        {
                            await Task.Delay(500);
                            DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, UIConstants.errorInBadgeAssociationEnrol + associatedBadgeID, UIConstants.OK);
                        }
                        else if (Device.RuntimePlatform == "Android")
                        {
                            UserDialogs.Instance.Alert(UIConstants.errorInBadgeAssociationEnrol+associatedBadgeID, UIConstants.error, UIConstants.OK);
                        } 
                        else if (Device.RuntimePlatform == "iOS")
                        {
                            await DisplayAlert(UIConstants.error, UIConstants.errorInBadgeAssociationEnrol+associatedBadgeID, UIConstants.OK);
                        }
                        // Enrolment still opens the detail page after a badge failure, but with
                        // the worker's tags cleared.
                        openWorkerDetailPage(false);
                    }
                }
                else if (await DisplayAlert(UIConstants.error, UIConstants.updateImageFailedMsg, UIConstants.Retry, UIConstants.Cancel))
                {
                    var dialog = DependencyService.Get<IProgressDialog>();
                    dialog.Init(UIConstants.retryImageUpload, false);
                    dialog.Show();
                    var retryImageUplaod = await uploadImage(workerID);
                    dialog.Hide();
                    displayUploadResultAndRedirect(workerID, retryImageUplaod, associatedBadgeID);
                }
                hasBadgeBeenScanned = false;
                this.ResetNtwkStatus();
            }
            else
            {
                // If a network error alert was already shown by the networkError subscription, no
                // generic failure alert is added.
                if (!_hasNtwkFailed)
                {
                    String msg = currentWorkerOperation.Equals(WorkerOperations.EditWorker) ? UIConstants.updateworkerErrorMsg : UIConstants.enrollworkerErrorMsg;
                    if (Device.RuntimePlatform == "UWP")
                    {
                        await Task.Delay(500);
                        DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, msg, UIConstants.OK);
                    }
                    else if (Device.RuntimePlatform == "Android")
                    {
                        UserDialogs.Instance.Alert(msg, UIConstants.error, UIConstants.OK);
                    }
                    else if (Device.RuntimePlatform == "iOS")
                    {
                        await DisplayAlert(UIConstants.error, msg, UIConstants.OK);
                    }
                }
            }
        }

        /// <summary>
        /// A failed tag association blanks the worker's tags before the detail page opens; the page
        /// is always opened with the from-enroll flag set to true.
        /// </summary>
        private async void openWorkerDetailPage(bool isTagAssociationSuccessful)
        {
            var currentWorker = getCurrentWorker();
            if(!isTagAssociationSuccessful)
            {
                currentWorker.tags = "";
            }
            if (currentWorker != null)
            {
                var isFromEnroll = true;
                await Navigation.PushAsync(new WorkerDetailPage(currentWorker, isFromEnroll));
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order, and each later check is skipped once one fails, so
        /// errorMessage names only the first problem. Example: a first name of "  " sets
        /// firstNameInvalid and returns false without checking anything else. The tapToSelect
        /// placeholder on company or trade counts as no selection.
        /// </summary>
        protected async Task<bool> areFieldsValid()
        {
            var isValid = true;
            string firstName = firstnameText.Text, lastName = lastnameText.Text, phoneNumber = phoneText.Text, company = companyText.Text, trade = tradeText.Text;
            Regex pattern = new Regex(Constants.phoneNumberPattern);
            if (string.IsNullOrEmpty(firstName) || string.IsNullOrWhiteSpace(firstName))
            {
                errorMessage = UIConstants.firstNameInvalid;
                isValid = false;
            }
            if (isValid && (string.IsNullOrEmpty(lastName) || string.IsNullOrWhiteSpace(lastName)))
            {
                errorMessage = UIConstants.lastNameInvalid;
                isValid = false;
            }
            // The phone number is optional and is checked against Constants.phoneNumberPattern
            // only when it is not blank.
            if (isValid && !string.IsNullOrEmpty(phoneNumber) && !string.IsNullOrWhiteSpace(phoneNumber) && phoneNumber.Length > 0 && !pattern.IsMatch(phoneNumber))
            {
                errorMessage = UIConstants.phoneNumInvalid;
                isValid = false;
            }
            if (isValid && (string.IsNullOrEmpty(company) || company.Equals(UIConstants.tapToSelect)))
            {
                errorMessage = UIConstants.companyInvalid;
                isValid = false;
            }
            if (isValid && (string.IsNullOrEmpty(trade) || trade.Equals(UIConstants.tapToSelect)))
            {
                errorMessage = UIConstants.tradeInvalid;
                isValid = false;
            }
            // Reads the stored custom field definitions only when the custom fields page was never
            // submitted; one required field is enough to fail.
            if (isValid && customFieldsDictionary == null)
            {
                if (await checkIfCustomFieldsAreMandatory())
                {
                    errorMessage = UIConstants.customFieldsInvalid;
                    isValid = false;
                }
            }
            return isValid;
        }
        private async Task<bool> checkIfCustomFieldsAreMandatory()
        {
            CustomFieldDAO customFieldDAO = new CustomFieldDAO();
            var customFieldList = await customFieldDAO.getCustomFieldDetails();
            // A field counts as required when is_required equals UIConstants.one.
            var notNullableCustomFields = customFieldList.Where(x => x.is_required.Equals(UIConstants.one)).ToList().Count;
            return notNullableCustomFields > 0;
        }

        

        public abstract string getTitle();
        /// <summary>
        /// Subclasses may override this; the base version does nothing.
        /// </summary>
        public virtual void setZoneAccessViewTitle() { }

        /// <summary>
        /// These accessors give subclasses the XAML controls, which are otherwise private to this
        /// partial class.
        /// </summary>
        protected Entry getFirstName()
        {
            return firstnameText;
        }

        protected Entry getLastName()
        {
            return lastnameText;
        }

        protected Entry getPhoneText()
        {
            return phoneText;
        }

        protected Button getCountryCode()
        {
            return countryCode;
        }

        protected Label getCompanyText()
        {
            return companyText;
        }

        protected Label getTradeText()
        {
            return tradeText;
        }

        protected Button getOkBtn()
        {
            return okBtn;
        }

        protected Button getCancelBtn()
        {
            return cancelBtn;
        }

        protected Image getWorkerImage()
        {
            return workerImage;
        }

        protected Image getAddTagsImage()
        {
            return addTagsImage;
        }

        protected StackLayout getTagsLayout()
        {
            return tagsLayout;
        }

        protected StackLayout getCustomFields()
        {
            return customFieldLayout;
        }

        protected Label getCustomFieldsStatusLabel()
        {
            return customFieldStatusLabel;
        }

        protected Entry getTagId()
        {
            return tagId;
        }

        protected ActivityIndicator getIndicator()
        {
            return indicator;
        }

        protected Label getZone()
        {
            return zoneName;
        }

        /// <summary>
        /// Returns the same okBtn control as getOkBtn.
        /// </summary>
        protected Button getEnrollBtn()
        {
            return okBtn;
        }

        /// <summary>
        /// A new CompanyListPage is built on each tap. Setting the label to tapToSelect marks it as
        /// unselected for areFieldsValid.
        /// </summary>
        private void AssignOnTappedForCompany()
        {
            var companyImage = new TapGestureRecognizer();
            companyImage.Tapped += async (object sender, EventArgs e) =>
            {
                if (this.AcquireTapLock())
                {
                    companyListPage = new CompanyListPage();
                    companyListPage.CompanySelected += OnCompanySelected;
                    await Navigation.PushAsync(companyListPage);
                    this.ReleaseTapLock();
                }
            };

            companyText.GestureRecognizers.Add(companyImage);
            companyText.Text = UIConstants.tapToSelect;
        }

        private void AssignOnTappedForTrade()
        {
            var tradeImage = new TapGestureRecognizer();
            tradeImage.Tapped += async (object sender, EventArgs e) =>
            {
                if (this.AcquireTapLock())
                {
                    tradeListPage = new TradeListPage();
                    tradeListPage.TradeSelected += OnTradeSelected;
                    await Navigation.PushAsync(tradeListPage);
                    this.ReleaseTapLock();
                }
            };

            tradeText.GestureRecognizers.Add(tradeImage);
            tradeText.Text = UIConstants.tapToSelect;
        }

        /// <summary>
        /// A newly added trade goes through OnTradeSelected, so it becomes the selected trade
        /// straight away.
        /// </summary>
        private void AssignOnTappedForAddTrade()
        {
            var addTradeImageTap = new TapGestureRecognizer();
            addTradeImageTap.Tapped += async (object sender, EventArgs e) =>
            {
                if (this.AcquireTapLock())
                {
                    addTradePage = new AddTradePage();
                    addTradePage.TradeAdded += OnTradeSelected;
                    await Navigation.PushAsync(addTradePage);
                    this.ReleaseTapLock();
                }
            };

            addTradeImage.GestureRecognizers.Add(addTradeImageTap);
        }

        /// <summary>
        /// A newly added company goes through OnCompanySelected, which fills both the label and
        /// companyID.
        /// </summary>
        private void AssignOnTappedForAddCompany()
        {
            var addCompanyImageTap = new TapGestureRecognizer();
            addCompanyImageTap.Tapped += async (object sender, EventArgs e) =>
            {
                if (this.AcquireTapLock())
                {
                    addCompanyPage = new AddCompanyPage();
                    addCompanyPage.OnCompanyAdded += OnCompanySelected;
                    await Navigation.PushAsync(addCompanyPage);
                    this.ReleaseTapLock();
                }
            };

            addCompanyImage.GestureRecognizers.Add(addCompanyImageTap);
        }

        /// <summary>
        /// Unlike the other tap helpers, this pushes the same page instance given by the caller on
        /// every tap, and it resets the label to tapToSelect.
        /// </summary>
        private async Task setEntityList(Label entityLabel, ContentPage page)
        {
            var entityTap = new TapGestureRecognizer();
            entityTap.Tapped += async (object sender, EventArgs e) =>
            {
                if (this.AcquireTapLock())
                {
                    await Navigation.PushAsync(page);
                }
                this.ReleaseTapLock();
            };
            entityLabel.GestureRecognizers.Add(entityTap);
            entityLabel.Text = UIConstants.tapToSelect;
        }


        /// <summary>
        /// Attaches a tap to an image that pushes the given page instance on every tap.
        /// </summary>
        private void setImageTapForPagePush(Image imageName, ContentPage page)
        {
            var entityTap = new TapGestureRecognizer();
            entityTap.Tapped += async (object sender, EventArgs e) =>
            {
                if (this.AcquireTapLock())
                {
                    await Navigation.PushAsync(page);
                }
                this.ReleaseTapLock();
            };
            imageName.GestureRecognizers.Add(entityTap);
        }

        protected void setCustomFieldList()
        {
           
        }

        /// <summary>
        /// A chosen phone code is written into the country code button's own text.
        /// </summary>
        private void initialiseCountryCodeList()
        {
            countryCode.Clicked += async (object sender, EventArgs e) =>
            {
                if (this.AcquireTapLock())
                {
                    phoneCodeSelectionPage = new PhoneCodeSelectionPage();
                    phoneCodeSelectionPage.countryCodeSelected += OnCountryCodeSelected;
                    await Navigation.PushAsync(phoneCodeSelectionPage);
                    this.ReleaseTapLock();
                }
            };
        }

        /// <summary>
        /// Reads the first stored ScanCameraOption row. One specific saved option sends the scan to
        /// the platform scanner service; any other option, or no row, pushes the QR scanner page.
        /// Both receive enrollWorkerViewModel, whose TagID is bound to the tag entry.
        /// </summary>
        private async void addTagImageGesture()
        {
            var addTagsImageGesture = new TapGestureRecognizer();
            addTagsImageGesture.Tapped += async (object sender, EventArgs e) =>
            {
                enrollWorkerViewModel.IsFromEditWorker = true;

                var ScanOptionStatus = await DBHandler.Instance.GetDataBase().Table<ScanCameraOption>().FirstOrDefaultAsync();
                if (ScanOptionStatus!=null && ScanOptionStatus.SelectedScanOption == "Brimeto Empower")
                {
                    await DependencyService.Get<IQRCodeScanner>().ScanWithEmpower(enrollWorkerViewModel, true);
                }
                else
                {
                    Navigation.PushAsync(new QRTagScanner(enrollWorkerViewModel));
                }
            };
            addTagsImage.GestureRecognizers.Add(addTagsImageGesture);
        }

        /// <summary>
        /// Called after each network step so that a later step's failure alert logic starts fresh.
        /// </summary>
        protected void ResetNtwkStatus()
        {
            _hasNtwkFailed = false;
        }
    }
}

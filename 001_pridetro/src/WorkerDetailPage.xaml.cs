/*
 * Shows one worker or asset record: a header with name, company, phone numbers or asset properties
 * and a photo, then tags, then allowed and denied zones, then custom fields grouped under headers.
 * The constructor stores the record passed in and, on the main thread, fills the header, the tags,
 * and last the zones and custom fields, which are appended to scrollViewLayout in that order.
 * Custom fields are built one entry at a time through shared "current" controls:
 * createCustomFields makes new labels and an attachment button, categoriseFieldType fills them by
 * field type, and addlayout wraps them into customFieldsLayout. A DiffUpdationStatus message
 * switches the toolbar button from edit to refresh, and a refresh reloads the record, removes the
 * old zone and custom-field layouts and builds them again.
 */
using ImageCircle.Forms.Plugin.Abstractions;
using NodaTime;
using Plugin.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.IO;
using Newtonsoft.Json;
using pridetro.Models.CustomField;
using pridetro.Models.ZoneDetails;

namespace pridetro
{
    public partial class WorkerDetailPage : BaseContentPage
    {
        /// <summary>
        /// Passed to SetRightToolBarButtonForUpdation: true puts the right toolbar button in
        /// refresh mode, false in edit mode.
        /// </summary>
        private const bool WORKER_UPDATE = true;
        private const bool WORKER_EDIT = false;
        /// <summary>
        /// The record on display; set to null to make GetCurrentWorkerIfneeded reload it from
        /// WorkerDAO by currentWorkerID.
        /// </summary>
        private Worker currentWorker;
        private String currentWorkerID;
        private bool shouldPopTwoPages;
        /// <summary>
        /// Stored custom-field values keyed by their stored names, as returned by
        /// Worker.GetCustomFields; read by fillCustomObjectsInDictionary.
        /// </summary>
        private Dictionary<string, object> customFields;
        private Dictionary<string, List<string>> listOfQues;
        /// <summary>
        /// Attachment file names keyed by stored field id. It must be loaded before the custom
        /// fields are built, because markFieldWithAttachments reads it.
        /// </summary>
        private Dictionary<string, string> attachmentDictionary;
        private INetworkConnectivity nwConnectivity = DependencyService.Get<INetworkConnectivity>();
        /// <summary>
        /// These controls describe the custom field being built at the moment; they are replaced
        /// for every field, so a reference held from an earlier field still points at that field's
        /// controls.
        /// </summary>
        private StackLayout customFieldTitleLayout;
        private AttachmentButton attachmentBtn;
        private Label customField;
        private Label customFieldValue;
        private Label customFieldQues;
        private StackLayout Allowedzones;
        private StackLayout DeniedZones;
        private StackLayout accessZoneLayout;
        private StackLayout deniedZoneLayout;
        private Label accessLabel;
        private Label denyLabel;
        private StackLayout customFieldsLayout;
        private String workerPhoneNumber;
        /// <summary>
        /// Set when the edit page is pushed, so that OnAppearing reloads the header and tags once
        /// on return and then clears it.
        /// </summary>
        private bool _wasWorkerEditPageOpened = false;
        /// <summary>
        /// Passed to addlayout and GetLayoutToBeAdded: true includes the field title row, false
        /// gives only the question and value labels.
        /// </summary>
        private const bool AddLayoutWithTitle = true;
        /// <summary>
        /// Kept in a field so the same delegate can be detached before a new one is attached.
        /// </summary>
        EventHandler rightToolBarEventHandler;
        /// <summary>
        /// When popTwoPages is true, the back button also removes the page below this one. The
        /// loading work is started but not awaited, so the constructor returns before the page is
        /// filled.
        /// </summary>
        public WorkerDetailPage(Worker worker,bool popTwoPages = false)
        {
            currentWorkerID = worker.id;
            currentWorker = worker;
            shouldPopTwoPages = popTwoPages;
            init();
            setTapGestures();
            MainThread.InvokeOnMainThreadAsync(async () =>
            {
                // The header goes first: it reloads the record when currentWorker is null, and
                // SetZoneAndCustomFields then uses currentWorker without a null check.
                await SetWorkerDetailFields();
                SetTagDetail();
                await SetZoneAndCustomFields();
            });
        }

        private async void OpenEditWorkerPage(object sender, EventArgs e)
        {
            // The tap lock stops a second tap from pushing a second edit page while the first push
            // is still running.
            if (this.AcquireAwaitTapLock())
            {
                // Assets have no edit page; for them the tap only takes and releases the lock.
                if (currentWorker != null && currentWorker.type == Constants.workerType)  //Open Edit Page only for workers not for assets
                {
                    _wasWorkerEditPageOpened = true;
                    await Navigation.PushAsync(new EditWorkerPage(currentWorker));
                }
                this.ReleaseTapLock();
            }
        }
        /// <summary>
        /// Switches the right toolbar button between refresh mode, which reloads the record, and
        /// edit mode, which opens EditWorkerPage. It also resets the internet status icon.
        /// </summary>
        private void SetRightToolBarButtonForUpdation(bool isWorkerUpdate)
        {
            FileImageSource rightToolBarImgSource = null;
            // Detaching the previous handler first keeps only one handler attached when this is
            // called more than once; on the first call the field is null and removing it does
            // nothing.
            NavigationBar.RightToolBarButton.Clicked -= rightToolBarEventHandler;
            NavigationBar.IsOnlyInternetBtn = false;
            NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            if (isWorkerUpdate)
            {
                rightToolBarImgSource = (FileImageSource)ImageSource.FromFile(ImageConstants.refreshImage);
                rightToolBarEventHandler = OnDiffUpdationOfWorker;
            }
            else
            {
                // In edit mode an asset gets no image, though OpenEditWorkerPage is still attached
                // and ignores the tap for assets.
                rightToolBarImgSource = currentWorker != null && currentWorker.type == Constants.workerType ? (FileImageSource)ImageSource.FromFile(ImageConstants.edit) : null; /*do not show edit icon in case its not a worker type*/
                rightToolBarEventHandler = OpenEditWorkerPage;
            }

            // The image is only set when a record is loaded; with no record the button keeps its
            // earlier image.
            if (currentWorker != null)
            {
                NavigationBar.RightToolBarButton.ImageSource = rightToolBarImgSource;
            }
            NavigationBar.RightToolBarButton.Clicked += rightToolBarEventHandler;

            // Guards always get a button that ignores input and shows the disabled edit icon,
            // whichever mode was asked for; the handler stays attached but cannot be reached by
            // taps.
            if (App.Role == Role.Guard)
            {
                NavigationBar.RightToolBarButton.InputTransparent = true;
                NavigationBar.RightToolBarButton.ImageSource = (FileImageSource)ImageSource.FromFile(ImageConstants.edit_dis);
            }
        }
        private void setNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            SetRightToolBarButtonForUpdation(WORKER_EDIT);
            // With shouldPopTwoPages, the page just below this one is removed from the stack and
            // then this page is popped without animation, so the user lands two levels back. This
            // needs at least two pages on the stack.
            NavigationBar.leftToolBarIconTap.Tapped += (sender, e) =>
            {
                if (shouldPopTwoPages)
                {
                    Page previousPage = Navigation.NavigationStack[Navigation.NavigationStack.Count - 2];
                    Navigation.RemovePage(previousPage);
                    Navigation.PopAsync(false);
                }
                else {
                    Navigation.PopAsync();
                }
            };
            NavigationBar.PageTitle.Text = UIConstants.WorkerDetailTitle;
        }
        private void init()
        {
            // InitializeComponent must run before setNavigationBar, because NavigationBar is
            // created by the XAML.
            InitializeComponent();
            Title = UIConstants.WorkerDetailTitle;
            setNavigationBar();
        }

        private void setTapGestures()
        {
            // One recognizer serves all four phone icons; the handler tells them apart by the
            // AutomationId of the tapped image.
            var tapGestureRecognizer = new TapGestureRecognizer();
            call.GestureRecognizers.Add(tapGestureRecognizer);
            emergencycall.GestureRecognizers.Add(tapGestureRecognizer);
            msg.GestureRecognizers.Add(tapGestureRecognizer);
            emergencymsg.GestureRecognizers.Add(tapGestureRecognizer);
            tapGestureRecognizer.Tapped += async (sender, e) =>
            {
                Image senderImage = sender as Image;
                if (this.AcquireTapLock())
                {
                    // The call icon is the fallback branch, so any sender whose AutomationId
                    // matches none of the three others places a normal call to workerPhoneNumber.
                    if (senderImage.AutomationId.Equals(Constants.msg))
                        await sendMessage(workerPhoneNumber);
                    else if (senderImage.AutomationId.Equals(Constants.emergencymsg))
                        await sendMessage(currentWorker.emergency_phone);
                    else if (senderImage.AutomationId.Equals(Constants.emergencycall))
                        await makePhoneCall(currentWorker.emergency_phone);
                    else
                        await makePhoneCall(workerPhoneNumber);
                    // Both the phone and SMS paths may open a system screen or an alert, and the
                    // lock is released by the pop-up variant afterwards.
                    this.PopUpDialogReleaseTapLock();                    
                }
            };
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The associated badge in the shared DataManager is cleared every time this page
            // appears.
            DataManager.getDataManager().BadgeAssociated = null;
            // The flag is set only when the edit page was pushed. On return, the header and tags
            // are reloaded from the stored worker, but zones and custom fields are not.
            if (_wasWorkerEditPageOpened)
            {
                // Clearing the record makes SetWorkerDetailFields fetch a fresh copy from
                // WorkerDAO, so changes saved on the edit page are shown.
                currentWorker = null;
                MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    await SetWorkerDetailFields();
                    SetTagDetail();
                });
                _wasWorkerEditPageOpened = false;
            }
            // The subscription is made on every appearance and removed in OnDisappearing, so the
            // toolbar only switches to refresh mode while this page is showing.
            MessagingCenter.Subscribe<CrewScanController>(this, Constants.DiffUpdationStatus, (sender) =>
            {
                SetRightToolBarButtonForUpdation(WORKER_UPDATE);
            });
            // When the app reports an online or offline change, the internet icon is reset to
            // ImageConstants.InternetConnection.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) => {
                NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
        }
        protected override void OnDisappearing()
        {
            MessagingCenter.Unsubscribe<CrewScanController>(this, Constants.DiffUpdationStatus);
        }

        /// <summary>
        /// Reloads the record by id and rebuilds the whole page. The old zone and custom-field
        /// layouts are removed first because SetZoneAndCustomFields appends new ones to
        /// scrollViewLayout and would otherwise show them twice.
        /// </summary>
        private async void OnDiffUpdationOfWorker(object sender, EventArgs e)
        {
            var progressDialog = DependencyService.Get<IProgressDialog>();
            progressDialog.Init(Constants.updating, false);
            progressDialog.Show();

            WorkerDAO workerDAO = new WorkerDAO();
            // The reload replaces currentWorker; a null result means the record is gone from the
            // local store.
            currentWorker = await workerDAO.getWorkerByID(currentWorker.id);
            if (currentWorker != null)
            {
                currentWorkerID = currentWorker.id;
                await SetWorkerDetailFields();
                SetTagDetail();
                RemoveZoneAndCustomFieldLayout();
                await SetZoneAndCustomFields();
                // After a reload the toolbar returns to edit mode until the next
                // DiffUpdationStatus message.
                SetRightToolBarButtonForUpdation(WORKER_EDIT);
                progressDialog.Hide();
            }
            else
            {
                progressDialog.Hide();
                // The page is popped after the alert, so the user returns to the page below.
                await this.DisplayAlert(Constants.alert, "Worker has been deleted. Redirecting to Workforce List.", UIConstants.OK);
                await Navigation.PopAsync();
            }
        }

        /// <summary>
        /// Each layout is removed by reference; a layout that was built but never added, such as an
        /// empty zone section, is simply not found in the children.
        /// </summary>
        private void RemoveZoneAndCustomFieldLayout()
        {
            if (deniedZoneLayout != null)
                scrollViewLayout.Children.Remove(deniedZoneLayout);
            if (accessZoneLayout != null)
                scrollViewLayout.Children.Remove(accessZoneLayout);
            if (customFieldsLayout != null)
                scrollViewLayout.Children.Remove(customFieldsLayout);
        }
        /// <summary>
        /// Redraws the tag list on the main thread from currentWorker.tags.
        /// </summary>
        private void updateTagsIfChanged()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                SetworkerTagDetails(currentWorker.tags);
            });
        }
        /// <summary>
        /// Returns the stored record with that id, or whatever WorkerDAO returns when there is
        /// none.
        /// </summary>
        private async Task<Worker> getCurrentWorker(String workerID)
        {
            WorkerDAO workerDAO = new WorkerDAO();
            return await workerDAO.getWorkerByID(workerID);
        }
        /// <summary>
        /// Fills the current field controls from one definition and its stored value, then adds
        /// them to customFieldsLayout through addlayout. A boolean group adds one row per question;
        /// every other type adds one row.
        /// </summary>
        private void categoriseFieldType(KeyValuePair<CustomFieldObject, object> entry)
        {
            CustomFieldObject customFieldObject = entry.Key;
            string fieldType = customFieldObject.field_type;

            // This must run before the title row is built for a boolean group, since that row
            // holds the attachment button in the state set here.
            markFieldWithAttachments(customFieldObject);

            if (!fieldType.Equals("boolean_group"))
            {
                customFieldValue.AutomationId = customFieldObject.field_name + Constants._id;
            }

            // The type names are compared as exact strings; any unlisted type falls to the default
            // case and shows the value as text.
            switch (fieldType)
            {
                case "date":
                    // special case...need to convert the value to the job site time zone...
                    customField.Text = customFieldObject.field_name;

                    JobSiteDetails jobSiteDetails = DataManager.getDataManager().currentJobSiteDetail;
                    // Without job site details or a time zone string, the value is never set and
                    // addlayout shows "--" instead of the date.
                    if (jobSiteDetails != null && jobSiteDetails.timeZone != null)
                    {
                        DateTimeZone jsTimeZone = DateTimeZoneProviders.Tzdb.GetZoneOrNull(jobSiteDetails.timeZone);
                        if (!string.IsNullOrEmpty(entry.Value.ToString()))
                        {
                            // The stored value is read as a number of seconds and added to
                            // Constants.epoch to give the UTC time.
                            double epoc = Convert.ToDouble(entry.Value.ToString());
                            DateTime utcDateTime = Constants.epoch.AddSeconds(epoc);

                            // Convert back to the timezone and date time that may have been selected when the 
                            // custom field date was filled in on the device.  Note that we convert to NodaTime.LocalDateTime
                            // first, since jsTimeZone may be null...
                            LocalDateTime localTime = LocalDateTime.FromDateTime(utcDateTime.ToLocalTime());
                            // ToLocalTime shifts the instant into the device zone, and that
                            // wall-clock time is then placed in the job site zone. InZoneLeniently
                            // maps a local time that is skipped or ambiguous in the job site zone,
                            // for example during a daylight-saving change, instead of throwing.
                            // With no zone it is shown unchanged.
                            DateTime adjustedTime = jsTimeZone ==  null ? localTime.ToDateTimeUnspecified() : localTime.InZoneLeniently(jsTimeZone).ToDateTimeUnspecified();
                            // The result is formatted with Constants.dateFormat, with no zone
                            // information in the text.
                            customFieldValue.Text = adjustedTime.ToString(Constants.dateFormat);
                        }
                    }
                    addlayout(AddLayoutWithTitle);
                    break;
                case "boolean_group":
                    customField.Text = customFieldObject.field_name;
                    // The question names come from the definition; their order decides which
                    // stored answer each question gets.
                    listOfQues = customFieldObject.getQuestionOptions();
                    int optionCounter = 0;

                    CreateCustomFieldTitleLayout();
                    // Every character that is not a letter, a digit or a comma is removed, so a
                    // value such as ["Yes","No"] becomes Yes,No and splits into Yes and No. Spaces
                    // inside an answer are removed too.
                    string replacedValue = Regex.Replace(entry.Value.ToString(), "[^a-zA-Z0-9,]+", string.Empty);
                    string[] arrayOfOptions = null;
                    if (!string.IsNullOrEmpty(replacedValue))
                    {
                        arrayOfOptions = replacedValue.Split(',');
                    }
                    // Answers are given to questions by position. With questions Q1, Q2, Q3 and
                    // answers Yes,No, Q1 shows Yes, Q2 shows No, and Q3 keeps an empty value that
                    // addlayout turns into "--".
                    foreach (var item in listOfQues)
                    {
                        // New question and value labels are made for each question, since one
                        // label can only sit in one layout.
                        CreateCustomFieldQuestionAnswer();
                        customFieldValue.AutomationId = customFieldObject.field_name + Constants.underScore + item.Key + Constants._id;
                        customFieldQues.Text = item.Key;
                        if (arrayOfOptions != null && optionCounter < arrayOfOptions.Length)
                        {
                            customFieldValue.Text = arrayOfOptions[optionCounter++];
                            customFieldValue.FontFamily = Constants.OpenSansSemiBold;
                            customFieldValue.FontAttributes = FontAttributes.Bold;
                            customFieldValue.FontSize = 14;
                        }    
                        // Only the first question's row carries the title row with the field name
                        // and attachment button; later rows hold only the question and answer.
                        bool addLayoutWithTiltle = item.Key == listOfQues.Keys.FirstOrDefault() ? AddLayoutWithTitle : !AddLayoutWithTitle;
                        addlayout(addLayoutWithTiltle);
                    }
                    break;
                case "boolean":
                    customField.Text = customFieldObject.field_name;
                    if (!string.IsNullOrEmpty(entry.Value.ToString()))
                    {
                        // A value equal to UIConstants.one shows as BooleanYes and any other
                        // non-empty value as BooleanNo; an empty value stays empty and shows as
                        // "--".
                        customFieldValue.Text = entry.Value.ToString().Equals(UIConstants.one) ? UIConstants.BooleanYes : UIConstants.BooleanNo;
                    }
                    addlayout(AddLayoutWithTitle);
                    break;
                default:
                    customField.Text = customFieldObject.field_name;
                    customFieldValue.Text = entry.Value.ToString();
                    addlayout(AddLayoutWithTitle);
                    break;
            }
        }

        /// <summary>
        /// Shows the attachment button when the definition says it has an attachment and the record
        /// holds a non-empty file name for it. The button keeps that file name for its click
        /// handler.
        /// </summary>
        private void markFieldWithAttachments(CustomFieldObject fieldObject)
        {
            if (fieldObject.has_attachment.Equals(UIConstants.one))
            {
                // Definitions use the person_ form of the id while the attachment data uses the
                // custom_ form, so the id is rewritten before the lookup.
                string replacedValue = fieldObject.id.Replace(UIConstants.person_, UIConstants.custom_);
                if (attachmentDictionary != null && attachmentDictionary.ContainsKey(replacedValue))
                {
                    string selectedFileValue = attachmentDictionary[replacedValue];
                    if (!string.IsNullOrEmpty(selectedFileValue))
                    {
                        attachmentBtn.IsVisible = true;
                        attachmentBtn.AttachmentText = selectedFileValue;
                    }
                }   
            }
            else
            {
                // The button was created hidden in setAttachmentImage; this branch hides it again
                // and clears its text for fields without attachments.
                attachmentBtn.IsVisible = false;
                attachmentBtn.Text = "";
            }
        }

        /// <summary>
        /// Starts a new custom field: a new attachment button and a new title label and, unless the
        /// argument equals "boolean_group", new question and value labels and a title row that
        /// holds the title label and the button.
        /// </summary>
        private void createCustomFields(String fieldType)
        {
            setAttachmentImage();
            customField = new Label()
            {
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.Center,
                FontFamily = Constants.OpenSansSemiBold,
                FontAttributes = FontAttributes.Bold
            };

            if (!fieldType.Equals("boolean_group"))
            {
                this.CreateCustomFieldQuestionAnswer();
                this.CreateCustomFieldTitleLayout();
            }
        }

        /// <summary>
        /// Each field gets its own button, created hidden with no file name, so
        /// markFieldWithAttachments decides whether it is shown.
        /// </summary>
        private void setAttachmentImage()
        {
            attachmentBtn = new AttachmentButton
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Image = (FileImageSource)ImageSource.FromFile(ImageConstants.attachmentImage),
                BackgroundColor = Color.Transparent,
                IsVisible = false,
                AttachmentText = "",
            };
            attachmentBtn.Clicked += async (sender, e) =>
            {
                AttachmentButton senderButton = sender as AttachmentButton;
                // The lock is only taken when the sender is an AttachmentButton, and it is
                // released after the file has been opened or an alert shown.
                if (this.AcquireAwaitTapLock() && senderButton != null)
                {
                    string attachmentFilename = senderButton.AttachmentText;
                    if (nwConnectivity.isNetworkConnected())
                    {
                        // The file type is chosen by whether the name contains Constants.pdf, or
                        // one of the image extensions, anywhere in the text; PDF is checked first.
                        if (attachmentFilename.Contains(Constants.pdf))
                        {
                            await openPDF(attachmentFilename);
                        }
                        else if (attachmentFilename.Contains(Constants.jpeg) || attachmentFilename.Contains(Constants.jpg) || attachmentFilename.Contains(Constants.png))
                        {
                            await openImage(attachmentFilename);
                        }
                        else
                        {
                            await this.DisplayAlert(UIConstants.error, UIConstants.unsupportedFormatAlert, UIConstants.OK);
                        }
                    } else
                    {
                        await this.DisplayAlert(UIConstants.error, UIConstants.networkUnavailableMsg, UIConstants.OK);
                    }
                    this.ReleaseTapLock();
                }
            };
        }

        /// <summary>
        /// Makes the question label in 14-point text and the value label in 16-point text; a
        /// boolean group later sets its answers to 14-point bold.
        /// </summary>
        private void CreateCustomFieldQuestionAnswer()
        {
            customFieldQues = new Label()
            {
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                FontSize = 14,
                FontFamily = Constants.OpenSansRegular
            };
            customFieldValue = new Label()
            {
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                FontSize = 16,
                FontFamily = Constants.OpenSansRegular
            };
        }

        /// <summary>
        /// Puts the current title label and attachment button side by side, so it must be called
        /// after both exist for the field.
        /// </summary>
        private void CreateCustomFieldTitleLayout()
        {
            customFieldTitleLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                Children = {
                    this.customField,
                    this.attachmentBtn
                }
            };
        }

        /// <summary>
        /// Downloads the file through CrewScanController and, if that works, opens it with the
        /// platform document helper; the progress dialog is hidden before either result is shown.
        /// </summary>
        private async Task openPDF(string fileName)
        {
            var progressDialog = DependencyService.Get<IProgressDialog>();
            progressDialog.Init(UIConstants.downloadingAttachmentFile, false);
            progressDialog.Show();
            CrewScanController controller = CrewScanController.getInstance();
            bool success = await controller.downloadPDF(fileName);
            progressDialog.Hide();
            if (success)
            {
                DependencyService.Get<IDocumentHelper>().OpenPdf(fileName);
            }
            else
            {
                await DisplayAlert(UIConstants.error, UIConstants.downloadAttachmentError, UIConstants.OK);
            }
        }

        /// <summary>
        /// The image URL is fetched before the progress dialog is shown; the dialog only covers
        /// pushing the image page.
        /// </summary>
        private async Task openImage(string fileName)
        {
            CrewScanController controller = CrewScanController.getInstance();
            var url = await controller.getImageURL(fileName);
            var progressDialog = DependencyService.Get<IProgressDialog>();
            progressDialog.Init(UIConstants.openingAttachmentImage, false);
            progressDialog.Show();
            await Navigation.PushAsync(new ImageDisplayPage(url));
            progressDialog.Hide();
        }

        /// <summary>
        /// Wraps the current field's labels in a vertical layout, adds a one-unit black divider
        /// under them and appends the whole to customFieldsLayout, so customFieldsLayout must exist
        /// first.
        /// </summary>
        private void addlayout(bool shouldAddLayoutWithTitle)
        {
            // An empty value, such as a missing date or an unanswered question, shows as "--".
            if (string.IsNullOrEmpty(customFieldValue.Text))
            {
                customFieldValue.Text = "--";
            }
            StackLayout backlayout = GetLayoutToBeAdded(shouldAddLayoutWithTitle);
            var backlayoutChildren = backlayout.Children;
            var divider = new BoxView() { Color = Color.Black };
            divider.HeightRequest = 1;
            backlayoutChildren.Add(divider);
            customFieldsLayout.Children.Add(backlayout);
        }

        /// <summary>
        /// The title version holds the title row, the question label and the value label; for a
        /// single field the question label has no text.
        /// </summary>
        private StackLayout GetLayoutToBeAdded(bool withTitle)
        {
            StackLayout backlayout;
            if (withTitle)
            {
                backlayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 3,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Fill,
                    Children = {
                        this.customFieldTitleLayout,
                        this.customFieldQues,
                        this.customFieldValue
                        }
                };
            }
            else
            {
                backlayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 3,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Fill,
                    Children = {
                        this.customFieldQues,
                        this.customFieldValue
                        }
                };
            }
            return backlayout;
        }

        /// <summary>
        /// Custom fields are only built for workers; for an asset customFieldsLayout is not rebuilt
        /// and nothing is added to the page.
        /// </summary>
        private async Task parseAndDisplayCustomFields(Worker currentWorker)
        {
            if (currentWorker.type.Equals(Constants.workerType))
            {
                customFields = new Dictionary<string, object>();
                customFields = currentWorker.GetCustomFields();

                // get all the custom field objects
                CustomFieldDAO customFieldDAO = new CustomFieldDAO();
                // Every custom field definition is loaded, and only those that match a stored
                // value are shown.
                List<CustomFieldObject> allfieldsList = await customFieldDAO.getCustomFieldDetails();
                // A new container is made on every call, and combineFieldsByGroups adds it to the
                // page once it is filled.
                customFieldsLayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                combineFieldsByGroups(allfieldsList);
            }
        }
        /// <summary>
        /// Fields with a group order are drawn first, sorted by group order then field order, and
        /// fields without one come after, sorted by group name then field order.
        /// </summary>
        private void combineFieldsByGroups(List<CustomFieldObject> allfieldsList)
        {
            // iterate through the custom fields...if it is there in the list of custom fields for the object
            // get the respective custom fields from the custom fields list...join these and get the group/order data
            // separate these into two dictionaries...sort one by group order/field order and the other by group/field order
            // concat the dictionaries
            Dictionary<CustomFieldObject, object> finalcustomFieldsDict = fillCustomObjectsInDictionary(allfieldsList);

            // group_order is tested as a string, so sorting it later compares text: "10" comes
            // before "2".
            Dictionary<CustomFieldObject, object> dictionaryEntriesWithGroupOrder = finalcustomFieldsDict.Where(x => !string.IsNullOrEmpty(x.Key.group_order)).ToDictionary(pair => pair.Key, pair => pair.Value);
            Dictionary<CustomFieldObject, object> dictionaryEntriesWithoutGroupOrder = finalcustomFieldsDict.Where(x => string.IsNullOrEmpty(x.Key.group_order)).ToDictionary(pair => pair.Key, pair => pair.Value);

            // Fields with neither a group order nor a group are placed under UIConstants.general.
            // This changes the shared definition objects.
            foreach (var item in dictionaryEntriesWithoutGroupOrder.Where(c => string.IsNullOrEmpty(c.Key.group)))
            {
                item.Key.group = UIConstants.general;
            }

            dictionaryEntriesWithGroupOrder = sortDictByGroup(dictionaryEntriesWithGroupOrder, SortOptions.GROUPORDER);
            dictionaryEntriesWithoutGroupOrder = sortDictByGroup(dictionaryEntriesWithoutGroupOrder, SortOptions.GROUPNAME);

            // Each call has its own list of groups, so a group present in both sets gets a header
            // in each section.
            generateCustomFields(dictionaryEntriesWithGroupOrder);
            generateCustomFields(dictionaryEntriesWithoutGroupOrder);

            scrollViewLayout.Children.Add(customFieldsLayout);
        }
        /// <summary>
        /// Matches each stored custom-field key to its definition and returns the definitions with
        /// their values. A stored key whose name has no match is left out.
        /// </summary>
        private Dictionary<CustomFieldObject, object> fillCustomObjectsInDictionary(List<CustomFieldObject> fieldList)
        {
            Dictionary<CustomFieldObject, object> customFieldsDict = new Dictionary<CustomFieldObject, object>();
            foreach (KeyValuePair<String, object> entry in customFields)
            {
                // Stored keys use the custom_ form of the name; the person_ form is compared
                // against the definition names built below.
                string key = entry.Key.Replace(UIConstants.custom_, UIConstants.person_);
                // The definitions are copied through a JSON round trip because the renaming below
                // changes field_name on the objects; without the copy the originals would get the
                // prefix added again for each stored key.
                List<CustomFieldObject> cloneFieldList = JsonConvert.DeserializeObject<List<CustomFieldObject>>(JsonConvert.SerializeObject(fieldList));
                var updatedCloneFieldList = cloneFieldList.Select(x =>
                {
                    // A definition named Badge Number becomes UIConstants.person_ followed by
                    // Badge_Number, which matches a stored key of UIConstants.custom_ followed by
                    // badge_number, since the comparison ignores case.
                    x.field_name = x.field_name.Replace(" ", Constants.underScore);
                    x.field_name = UIConstants.person_ + x.field_name;
                    return x;
                }).ToList();
                CustomFieldObject fieldObject = updatedCloneFieldList.FirstOrDefault(x => x.field_name.Equals(key, StringComparison.CurrentCultureIgnoreCase));
                if (fieldObject != null)
                {
                    // The original definition, found by id, is used as the key, so its field_name
                    // stays as entered and can be shown as the title.
                    CustomFieldObject clonedObject = fieldList.FirstOrDefault(x => x.id.Equals(fieldObject.id));
                    // Add throws if two stored keys resolve to the same definition, since a
                    // definition can be a key only once. A null value is shown as an empty one.
                    customFieldsDict.Add(clonedObject, entry.Value ?? string.Empty);
                }
            }
            return customFieldsDict;
        }

        /// <summary>
        /// Walks the sorted fields in order and puts a group header before the first field of each
        /// group; the group is then removed from the list so it gets no second header.
        /// </summary>
        private void generateCustomFields(Dictionary<CustomFieldObject, object> fieldsDict)
        {
            // The distinct group names found in this set of fields; a null group is one of them.
            List<String> groupsList = fieldsDict.GroupBy(x => x.Key.group).Select(y => y.First().Key.group).ToList();
            foreach (KeyValuePair<CustomFieldObject, object> fieldInfo in fieldsDict)
            {
                if (groupsList.Any() && groupsList.Contains(fieldInfo.Key.group))
                {
                    constructGroupHeader(fieldInfo.Key.group);
                    groupsList.Remove(fieldInfo.Key.group);
                }
                createCustomFields(fieldInfo.Key.field_name);
                categoriseFieldType(fieldInfo);
            }
        }

        /// <summary>
        /// Adds a GroupTitle view with the given text to customFieldsLayout.
        /// </summary>
        private void constructGroupHeader(String title)
        {
            GroupTitle groupTitleView = new GroupTitle();
            groupTitleView.groupTitle.Text = title;
            customFieldsLayout.Children.Add(groupTitleView);
        }
        /// <summary>
        /// Returns the entries rebuilt into a new dictionary in sorted order; generateCustomFields
        /// walks that dictionary in the order it was built. An empty dictionary is returned as it
        /// came.
        /// </summary>
        private Dictionary<CustomFieldObject, object> sortDictByGroup(Dictionary<CustomFieldObject, object> dict, SortOptions sortOption)
        {
            if (dict.Any())
            {
                switch (sortOption)
                {
                    case SortOptions.GROUPORDER:
                        dict = dict.OrderBy(x => x.Key.group_order).ThenBy(x => x.Key.field_order).ToDictionary(pair => pair.Key, pair => pair.Value);
                        break;
                    case SortOptions.GROUPNAME:
                        dict = dict.OrderBy(x => x.Key.group).ThenBy(x => x.Key.field_order).ToDictionary(pair => pair.Key, pair => pair.Value);
                        break;
                }                
            }
            return dict;
        }

        /// <summary>
        /// Loads the record by currentWorkerID only when currentWorker is null, which happens after
        /// returning from the edit page; the result can still be null if the store has no such
        /// record.
        /// </summary>
        private async Task GetCurrentWorkerIfneeded()
        {
            if (currentWorker == null)
            {
                var progressDialog = DependencyService.Get<IProgressDialog>();
                progressDialog.Init(UIConstants.retrievingWorkerInfo, false);
                progressDialog.Show();

                currentWorker = await getCurrentWorker(currentWorkerID);
                progressDialog.Hide();
            }
        }

        /// <summary>
        /// Does nothing until a record is loaded.
        /// </summary>
        private void SetTagDetail()
        {
            if (currentWorker != null)
            {
                SetworkerTagDetails(currentWorker.tags);
            }
        }

        /// <summary>
        /// Fills the header for either a worker or an asset. Company names come from CompanyDAO,
        /// using company for a worker and owner for an asset.
        /// </summary>
        private async Task SetWorkerDetailFields()
        {
            await GetCurrentWorkerIfneeded();
            String workerCompanyName;
            if (currentWorker.type.Equals(Constants.workerType))
            {
                assetDetails.IsVisible = false;
                workerName.Text = currentWorker.full_name;
                CompanyDAO companyDAO = new CompanyDAO();
                workerCompanyName = await companyDAO.getCompanyNameByID(currentWorker.company);
                String workerTradeName = currentWorker.trade;
                workerTrade.Text = workerTradeName;
                // The shown number is phone1, or phone2 when phone1 is empty, or
                // UIConstants.NotAvailable when both are empty.
                if(!string.IsNullOrEmpty(currentWorker.phone1))
                {
                    workerPhoneNum.Text = currentWorker.phone1;
                } else if (!string.IsNullOrEmpty(currentWorker.phone2)){
                    workerPhoneNum.Text = currentWorker.phone2;
                } else {
                    workerPhoneNum.Text = UIConstants.NotAvailable;
                }
                // workerPhoneNumber holds the shown text, so with no number it holds
                // UIConstants.NotAvailable and the call and message icons are hidden below.
                workerPhoneNumber = workerPhoneNum.Text;
                if(!string.IsNullOrEmpty(currentWorker.emergency_phone))
                {
                    workerEmergencyPhoneNum.Text = currentWorker.emergency_phone;
                    // The emergency call and message icons are only shown when an emergency number
                    // exists.
                    emergencymsg.IsVisible = emergencycall.IsVisible = true;
                }
                else
                {
                    workerEmergencyPhoneNum.Text = UIConstants.NotAvailable;
                    emergencymsg.IsVisible = emergencycall.IsVisible = false;
                }
                msg.IsVisible = call.IsVisible = !workerPhoneNumber.Equals(UIConstants.NotAvailable);
            }
            else
            {
                assetDetails.IsEnabled = true;
                // Assets have no phones or trade, so those rows are hidden and the asset
                // properties are shown, each with UIConstants.NotAvailable when empty.
                workerPhoneLayout.IsVisible = workeremergencyPhoneLayout.IsVisible = tradeLayout.IsVisible = false;
                workerName.Text = currentWorker.name;
                assetSkuId.Text = !string.IsNullOrEmpty(currentWorker.sku_id) ? currentWorker.sku_id : UIConstants.NotAvailable;
                assetSerailNo.Text = !string.IsNullOrEmpty(currentWorker.serial_number) ? currentWorker.serial_number : UIConstants.NotAvailable;
                assetModel.Text = !string.IsNullOrEmpty(currentWorker.model) ? currentWorker.model : UIConstants.NotAvailable;
                assetManufacturer.Text = !string.IsNullOrEmpty(currentWorker.manufacturer) ? currentWorker.manufacturer : UIConstants.NotAvailable;
                CompanyDAO companyDAO = new CompanyDAO();
                workerCompanyName = await companyDAO.getCompanyNameByID(currentWorker.owner);
                workerImage.Source = ImageSource.FromFile(ImageConstants.assetPhoto);
                // The page title changes to the asset title for assets.
                NavigationBar.PageTitle.Text = UIConstants.AssetDetailTitle;
            }
            indicator.IsRunning = false;
            workerCompany.Text = workerCompanyName;
            if (currentWorker.type.Equals(Constants.workerType))
            {
                // The photo is only fetched when the record has an image and the device is online;
                // otherwise the add-photo placeholder is shown.
                if (!string.IsNullOrEmpty(currentWorker.image) && nwConnectivity.isNetworkConnected())
                {
                    // fetchImage runs on a worker thread, and it moves its own UI changes back to
                    // the main thread.
                    await Task.Run(() =>
                    {
                        fetchImage();
                    });
                }
                else {
                    workerImage.Source = ImageSource.FromFile(ImageConstants.addPhoto);
                    indicator.IsRunning = false;
                }
            }
        }
        
        /// <summary>
        /// The attachment data is read before the custom fields are built because
        /// markFieldWithAttachments needs it. Zones are added to the page before the custom fields,
        /// so they appear above them.
        /// </summary>
        private async Task SetZoneAndCustomFields()
        {
            attachmentDictionary = currentWorker.GetAttachmentData();
            await parseZones(currentWorker);
            await parseAndDisplayCustomFields(currentWorker);
        }

        /// <summary>
        /// Rebuilds the tag list from a comma-separated string. The not-available label is put back
        /// as the first child and hidden when tags exist.
        /// </summary>
        private void SetworkerTagDetails(string currentworkerTags)
        {
            workerTagsWithImage.Children.Clear();
            workerTagsWithImage.Children.Add(workerTagNotAvailable);
            char[] MyChar = { '0', 'x' };

            // An empty string or the text "[]" counts as no tags.
            if (!string.IsNullOrEmpty(currentworkerTags) && !currentWorker.tags.Equals("[]"))
            {
                workerTagNotAvailable.IsVisible = false;

                string[] tags = currentworkerTags.Split(',');
                foreach (String tag in tags)
                {
                    // Leading '0' and 'x' characters are trimmed, then the tag is upper-cased and
                    // prefixed with Constants.HexPrefix: "0x00ab12" becomes HexPrefix followed by
                    // AB12. Leading zeros of the value are trimmed too.
                    String formattedTag = Constants.HexPrefix + tag.TrimStart(MyChar).ToUpper();
                    createTagLayout(formattedTag);
                }
            }
            else
            {
                workerTagNotAvailable.IsVisible = true;
                workerTagNotAvailable.Text = UIConstants.NotAvailable;
            }
        }

        /// <summary>
        /// Adds one row to the tag list: the tag text on the left and its type icon on the right.
        /// </summary>
        private void createTagLayout(string tag)
        {
            Label tag_name = new Label
            {
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.Center,
                AutomationId = Constants.tagName,
                FontFamily = Constants.OpenSansRegular,
                FontSize = Constants.workerLabelFontSize,
                Text = tag
            };
            Image tag_image = new Image
            {
                Source = getTagImageSource(tag),
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center,
                AutomationId = Constants.tagImage
            };
            StackLayout boundLayouts = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = Constants.spacingInTagLayout,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                Children = { tag_name, tag_image }
            };
            workerTagsWithImage.Children.Add(boundLayouts);
        }

        /// <summary>
        /// Tags that start with Constants.rfidIdentifier get the RFID icon and every other tag gets
        /// the BLE icon. The test runs on the tag after the prefix has been added.
        /// </summary>
        private ImageSource getTagImageSource(string tag) {
            if (tag.StartsWith(Constants.rfidIdentifier))
            {
                return ImageSource.FromFile(ImageConstants.RfidTagIcon);
            }
            else
            {
                return ImageSource.FromFile(ImageConstants.BleTagIcon);
            }
        }

        /// <summary>
        /// Makes new allowed and denied sections, each a bold heading above an empty list, so each
        /// parse starts from empty sections.
        /// </summary>
        private void createZoneLayouts()
        {
            Allowedzones = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 3,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
            };
            DeniedZones = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 3,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
            };

            accessLabel = new Label()
            {
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.Center,
                FontFamily = Constants.OpenSansSemiBold,
                FontAttributes = FontAttributes.Bold,
                Text = "Allowed Zones "
            };

             denyLabel = new Label()
             {
                 TextColor = Color.Black,
                 HorizontalOptions = LayoutOptions.StartAndExpand,
                 VerticalOptions = LayoutOptions.Center,
                 FontFamily = Constants.OpenSansSemiBold,
                 FontAttributes = FontAttributes.Bold,
                 Text = "Denied Zones "
             };

            accessZoneLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 3,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                Children = {
                    this.accessLabel,
                    this.Allowedzones
                }
            };

            deniedZoneLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 3,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                Children = {
                    this.denyLabel,
                    this.DeniedZones
                }
            };
        }
        /// <summary>
        /// Lists the allowed and denied zones, showing each zone's name from ZoneDetailsDAO. A
        /// section is only added to the page when it has at least one zone.
        /// </summary>
        private async Task parseZones(Worker currentWorker)
        {
            List<ZoneAccess> allowedZones = currentWorker.GetAllowedZones();
            List<ZoneAccess> deniedZones = currentWorker.GetDeniedZones();

            //Get Zone Details and parse them
            ZoneDetailsDAO zones = new ZoneDetailsDAO();
            List<ZoneDetailObject> zoneDetails = await zones.getZoneDetails();

            //Create Layout for Zones
            createZoneLayouts();

            //Allowed Zones
            if (allowedZones.Count > 0)
            {
                foreach (var zone in allowedZones)
                {
                    Label zone_label = new Label()
                    {
                        TextColor = Color.Black,
                        HorizontalOptions = LayoutOptions.StartAndExpand,
                        VerticalOptions = LayoutOptions.Center,
                        FontFamily = Constants.OpenSansRegular,
                        Text = zoneDetails.FirstOrDefault(zonedetail => zonedetail.id == zone.zone)?.name ?? zone.zone
                    };
                    Allowedzones.Children.Add(zone_label);
                }

                var accessZoneLayoutChildren = accessZoneLayout.Children;
                var divider = new BoxView() { Color = Color.Black };
                divider.HeightRequest = 1;
                // The divider goes after the zone labels, closing the section.
                accessZoneLayoutChildren.Add(divider);
                scrollViewLayout.Children.Add(accessZoneLayout);
            }

            //Denied Zones
            if (deniedZones.Count > 0)
            {
                foreach (var zone in deniedZones)
                {
                    Label zone_label = new Label()
                    {
                        TextColor = Color.Black,
                        HorizontalOptions = LayoutOptions.StartAndExpand,
                        VerticalOptions = LayoutOptions.Center,
                        FontFamily = Constants.OpenSansRegular,
                        Text = zoneDetails.FirstOrDefault(zonedetail => zonedetail.id == zone.zone)?.name ?? zone.zone
                    };
                    DeniedZones.Children.Add(zone_label);
                }

                var deniedZoneLayoutChildren = deniedZoneLayout.Children;
                var divider = new BoxView() { Color = Color.Black };
                divider.HeightRequest = 1;
                deniedZoneLayoutChildren.Add(divider);
                scrollViewLayout.Children.Add(deniedZoneLayout);
            }
        }

        /// <summary>
        /// Runs off the main thread from SetWorkerDetailFields, so each UI change is posted back to
        /// the main thread.
        /// </summary>
        private async void fetchImage()
        {
            Stream imageSrc = await getWorkerImageSrc();
            
            // Connectivity is checked again after the download call; if the stream is null or the
            // device went offline, the placeholder photo is shown.
            if (imageSrc != null && nwConnectivity.isNetworkConnected())
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    // The factory hands back the same stream each time the image source asks for
                    // it.
                    workerImage.Source = ImageSource.FromStream(() => imageSrc);
                });
            }
            else
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    workerImage.Source = ImageSource.FromFile(ImageConstants.addPhoto);
                    indicator.IsRunning = false;
                   
                });
            }
        }

         
        /// <summary>
        /// Builds the image URL with CrewScanController, adds Constants.widthParameterInImageURL
        /// and Constants.workerImageDimension, and gets a stream from the platform document helper.
        /// It returns null when the record has no image.
        /// </summary>
        private async Task<Stream> getWorkerImageSrc()
        {
            Stream imageSrc = null;
            if (!string.IsNullOrEmpty(currentWorker.image))
            {
                String imageURL = await CrewScanController.getInstance().getImageURL(currentWorker.image);
                imageURL = imageURL + Constants.widthParameterInImageURL + Constants.workerImageDimension.ToString();
                imageSrc = DependencyService.Get<IDocumentHelper>().ImageFromUrl(imageURL, false);
            }
            return imageSrc;
        }

        private async void editWorkerDetailsPressed()
        {
        }

        /// <summary>
        /// Opens the SMS screen for the number with an empty message body, or shows an alert when
        /// the device cannot send SMS.
        /// </summary>
        private async Task sendMessage(string phonenumber)
        {
            var SmsTask = CrossMessaging.Current.SmsMessenger;
            if (SmsTask.CanSendSms)
            {
                SmsTask.SendSms(phonenumber, "");
            }
            else
            {
                await this.DisplayAlert(UIConstants.alert, UIConstants.optionNotAvailable, UIConstants.OK);
            }
        }

        /// <summary>
        /// A null or empty number does nothing, with no alert.
        /// </summary>
        private async Task makePhoneCall(string phonenumber)
        {
            if (phonenumber != null && phonenumber.Length > 0)
            {
                var Dialer = CrossMessaging.Current.PhoneDialer;
                // Calls are not placed on iOS tablets; there, and on devices that cannot make
                // calls, an alert is shown.
                if (Dialer.CanMakePhoneCall && (Device.OS != TargetPlatform.iOS || Device.Idiom != TargetIdiom.Tablet))
                {
                    Dialer.MakePhoneCall(phonenumber);
                }
                else
                {
                    await this.DisplayAlert(UIConstants.alert, UIConstants.optionNotAvailable, UIConstants.OK);
                }
            }
        }
    }
}

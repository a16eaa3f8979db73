/*
 * Edits allow or deny access per zone. It works either for a worker, whose zones JSON is read and
 * rewritten, or for a plain list of ZoneAccess entries. Loading takes zone details from
 * ZoneDetailsDAO and falls back to CrewScanController when that result is null or empty. It then
 * builds ZoneListItem rows, binds them to listView and applies the given ZoneAccess entries on
 * top. Tapping toggles a row's selection, and OnAllow and OnDeny act on every selected row. Both
 * the back icon and the hardware back button go through SubmitZoneSelectionValues, which builds
 * the result, raises ZoneSelected and pops the page.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using pridetro.Models.ZoneDetails;

namespace pridetro
{
    public partial class ZoneAccessPage : ContentPage
	{
        public event EventHandler<ZoneSelectedEventArgs> ZoneSelected;
        /// <summary>
        /// Each Prepare method assigns this before its first await, so it is non-null once the
        /// constructor returns.
        /// </summary>
        private ObservableCollection<ZoneListItem> listSource;
        public List<ZoneListItem> selectedListObjectList=new List<ZoneListItem>();
        /// <summary>
        /// Set only by the worker constructor. SubmitZoneSelectionValues uses it to choose its
        /// starting list and to write the result back.
        /// </summary>
        public Worker currentWorker;
        const string strSelectZone = "Select Zone";


        public ZoneAccessPage (List<ZoneAccess> _zoneDetails)
		{
            InitializeComponent ();
            Title = strSelectZone;
            SetNavigationBar();
            PrepareListSource(_zoneDetails);
        }
        public ZoneAccessPage(Worker worker, List<ZoneAccess> _zoneDetails) 
        {
            InitializeComponent();
            Title = strSelectZone;
            currentWorker = worker;
            SetNavigationBar();
            PrepareWorkerListSource(worker, _zoneDetails);
        }

        private void SetNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            NavigationBar.leftToolBarIconTap.Tapped += (object sender, EventArgs e) =>
            {
                SubmitZoneSelectionValues();
            };
            
            NavigationBar.IsOnlyInternetBtn = false;
            NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            NavigationBar.RightToolBarButton.ImageSource = ImageSource.FromFile(ImageConstants.selectAll);
            NavigationBar.RightToolBarButton.Clicked += (object sender, EventArgs e) => {
                // The button's current image acts as its state. While it shows selectAll, a click
                // selects every row and switches to selectNone; otherwise it deselects every row
                // and switches back.
                if (NavigationBar.RightToolBarButton.Image.File == ImageConstants.selectAll)
                {
                    SelectAllZones();
                    NavigationBar.RightToolBarButton.ImageSource = ImageSource.FromFile(ImageConstants.selectNone);
                }
                else
                {
                    UnselectAllZones();
                    NavigationBar.RightToolBarButton.ImageSource = ImageSource.FromFile(ImageConstants.selectAll);
                }
            };
            NavigationBar.PageTitle.Text = UIConstants.selectZone;
           
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Each time the page appears it subscribes to the App's OFFLINE_ONLINE message and
            // resets the internet icon when that message arrives.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) => {
                NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
        }

        void SelectAllZones()
        {
            foreach (ZoneListItem item in listSource)
            {
                item.IsSelected = true;
            }
        }

        void UnselectAllZones()
        {
            foreach (ZoneListItem item in listSource)
            {
                item.IsSelected = false;
            }
        }

        private void SubmitZoneSelectionValues()
        {
            // Whole seconds since Constants.epoch; for example, 90.7 seconds after it becomes 90
            // because the cast truncates.
            long currentTimestamp = (long)DateTime.UtcNow.Subtract(Constants.epoch).TotalSeconds;
            List<ZoneAccess> updatedaccessItems = new List<ZoneAccess>();
            if (currentWorker!=null)
            {
                // For a worker, the starting list is the deserialized zones JSON, so entries for
                // zones not shown as rows are kept as they are.
                updatedaccessItems = JsonConvert.DeserializeObject<List<ZoneAccess>>(currentWorker.zones);
            }
            else
            {
                // Without a worker, every stored zone gets an entry holding only its id. The query
                // result is waited on synchronously.
                List<ZoneDetailObject> all = DBHandler.Instance.GetDataBase().Table<ZoneDetailObject>().ToListAsync().Result;
                foreach (ZoneDetailObject item in all)
                {
                    updatedaccessItems.Add(new ZoneAccess { zone = item.id });
                }
            }
            foreach (ZoneListItem zoneItem in listSource)
            {
                // Matching here uses exact string equality on the zone id, unlike the
                // case-insensitive match in UpdateListSource.
                ZoneAccess zoneAccess = updatedaccessItems.FirstOrDefault(s => s.zone.Equals(zoneItem.zoneID));
                if (zoneAccess==null)
                {
                    // A row with no existing entry adds one only when it is marked allowed or
                    // denied; other rows without an entry are skipped.
                    if (zoneItem.IsAllowed || zoneItem.IsDenied)
                    {
                        zoneAccess = new ZoneAccess { zone = zoneItem.zoneID };
                        updatedaccessItems.Add(zoneAccess);
                    }
                    else
                        continue;
                }

                // Every processed row that is not allowed is written as "deny", and both branches
                // restamp start_date and clear end_date. For example, a row with both flags false
                // whose zone was already in the worker's JSON becomes "deny".
                if (zoneItem.IsAllowed)
                {
                    zoneAccess.access = "allow";
                    zoneAccess.start_date = currentTimestamp;
                    zoneAccess.end_date = "";
                }
                else{
                    zoneAccess.access = "deny";
                    zoneAccess.start_date = currentTimestamp;
                    zoneAccess.end_date = "";
                }
            }
            // The worker is updated in place before subscribers receive the event.
            if (currentWorker!=null)
            {
                currentWorker.zones = JsonConvert.SerializeObject(updatedaccessItems);
            }
            ZoneSelected.Invoke(
                this,
                new ZoneSelectedEventArgs { zoneAccessDetails = updatedaccessItems}
            );
            UnselectAllZones();
            SetSelectAllImage();
            Navigation.PopAsync();
        }

       
        /// <summary>
        /// Marks each selected row allowed, clears its denied flag and deselects it. With nothing
        /// selected, only the toolbar icon is reset.
        /// </summary>
        private void OnAllow(object sender, EventArgs e)
        {
            selectedListObjectList = GetSelectedListItems();
            foreach (ZoneListItem item in selectedListObjectList)
            {
                item.IsAllowed = true;
                item.IsDenied = false;
                item.IsSelected = false;
            }
            SetSelectAllImage();
        }

        /// <summary>
        /// Same as OnAllow but marks the selected rows denied and clears their allowed flag.
        /// </summary>
        private void OnDeny(object sender, EventArgs e)
        {
            selectedListObjectList = GetSelectedListItems();
            foreach (ZoneListItem item in selectedListObjectList)
            {
                item.IsAllowed = false;
                item.IsDenied = true;
                item.IsSelected = false;
            }
            SetSelectAllImage();
        }

        private void SetSelectAllImage()
        {
            NavigationBar.RightToolBarButton.Image = (FileImageSource)ImageSource.FromFile(ImageConstants.selectAll);
        }

        /// <summary>
        /// Because this is async void, the constructor returns before the zones are loaded, and
        /// rows are added after the awaits finish.
        /// </summary>
        private async void PrepareListSource(List<ZoneAccess> zoneAccesses)
        {
            listSource = new ObservableCollection<ZoneListItem>();
            IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
            dialog.Init("Retrieving Zone list");
            dialog.Show();
            List<ZoneDetailObject> zoneDetailList = null;
            zoneDetailList = await new ZoneDetailsDAO().getZoneDetails();
            zoneDetailList = zoneDetailList == null || zoneDetailList.Count == 0 ? await CrewScanController.getInstance().getZoneList() : zoneDetailList;
            dialog.Hide();
            if (zoneDetailList != null)
            {
                foreach (ZoneDetailObject zone in zoneDetailList)
                {
                    listSource.Add(new ZoneListItem(zone.name, zone.id, false, false, false, true));
                }
                PrepareListItem();
            }
            else
            {
                // On a null list the page shows an error and pops. UpdateListSource below still
                // runs against the empty listSource and changes nothing.
                await DisplayAlert(UIConstants.error, "Zone List Empty", UIConstants.OK);
                await Navigation.PopAsync();
            }
            UpdateListSource(zoneAccesses);
        }

        /// <summary>
        /// A null or empty list does nothing. Otherwise every row whose zoneID matches
        /// case-insensitively gets IsAllowed true unless access is exactly "deny", and IsDenied is
        /// left alone. The lambda returns true so All visits every row. Later entries override
        /// earlier ones, so "Z1" allow followed by "z1" deny leaves that row not allowed.
        /// </summary>
        private void UpdateListSource(List<ZoneAccess> zoneAccesses)
        {
            if (zoneAccesses != null && zoneAccesses.Any())
            {
                foreach (var item in zoneAccesses)
                {
                    listSource.All(x => {
                        if (x.zoneID.ToLower().Equals(item.zone.ToLower()))
                            x.IsAllowed = !item.access.Equals("deny");
                        return true;
                    });
                }
            }
        }

        private async void PrepareWorkerListSource(Worker worker, List<ZoneAccess> _zoneAccesses)
        {
            listSource = new ObservableCollection<ZoneListItem>();
            IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
            dialog.Init("Retrieving Worker zone list");
            dialog.Show();
            List<ZoneDetailObject> zoneDetailList = null;
            zoneDetailList = await new ZoneDetailsDAO().getZoneDetails();
            zoneDetailList = zoneDetailList == null || zoneDetailList.Count == 0 ? await CrewScanController.getInstance().getZoneList() : zoneDetailList;
            dialog.Hide();
            if (zoneDetailList != null)
            {
                // Each zone is looked up in the worker's allowed and denied lists. A zone in
                // neither list gets the flags used in the else branch, a zone in the allowed list
                // gets the flags PrepareListSource uses, and a zone in the denied list gets a
                // third pattern.
                if (worker.GetAllZones().Count > 0)
                {
                    List<ZoneAccess> allowedAccess = worker.GetAllowedZones();
                    List<ZoneAccess> deniedAccess = worker.GetDeniedZones();
                    foreach (ZoneDetailObject zone in zoneDetailList)
                    {
                        ZoneAccess allowedObject = allowedAccess.FirstOrDefault(s => s.zone.Equals(zone.id));
                        ZoneAccess deniedObject = deniedAccess.FirstOrDefault(s => s.zone.Equals(zone.id));
                        if (allowedObject == null && deniedObject == null)
                            listSource.Add(new ZoneListItem(zone.name, zone.id, false, true, false, false));
                        // These checks are independent, so a zone that appears in both the allowed
                        // and denied lists produces two rows.
                        if (allowedObject != null)
                            listSource.Add(new ZoneListItem(zone.name, zone.id, false, false, false, true));
                        if (deniedObject != null)
                            listSource.Add(new ZoneListItem(zone.name, zone.id, false, false, true, false));
                    }
                }
                else
                {
                    foreach (ZoneDetailObject zone in zoneDetailList)
                    {
                        listSource.Add(new ZoneListItem(zone.name, zone.id, false, true, false, false));
                    }
                }
                PrepareListItem();
            }
            else
            {
                // With no zone list, the buttons, select-all toggle and list are hidden and the
                // empty label is shown, and the page stays open.
                ButtonLayout.IsVisible = NavigationBar.RightToolBarButton.IsEnabled = listView.IsVisible = false;
                listEmptyLabel.IsVisible = true;
            }
            // Runs after the worker-derived rows exist, so entries in _zoneAccesses override the
            // allowed state taken from the worker.
            UpdateListSource(_zoneAccesses);
        }


        private void PrepareListItem() {
            DataTemplate cell = new DataTemplate(typeof(ZoneListCell));
            listView.ItemTemplate = cell;
            listView.ItemsSource = listSource;
            listView.ItemSelected += OnItemSelected;
        }

        /// <summary>
        /// After handling, the selection is cleared so the same row fires ItemSelected again on its
        /// next tap. The null-selection event caused by clearing returns at the first check.
        /// </summary>
        async void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem is null) {
                return;
            }

            if (e.SelectedItem != null)
            {

                var worker = e.SelectedItem as ZoneListItem;
                if (worker != null)
                    OnItemTapped(worker);
                else
                    await DisplayAlert(UIConstants.error, "Unable To select Zone", UIConstants.OK);
            }

            ((ListView)listView).SelectedItem = null;
        }

        public void OnItemTapped(ZoneListItem selectedObject)
        {
            selectedObject.IsSelected = !selectedObject.IsSelected;
        }

        private List<ZoneListItem> GetSelectedListItems()
        {
            return listSource.Where(item => item.IsSelected).ToList();
        }

        /// <summary>
        /// Returning true suppresses the default back navigation, because SubmitZoneSelectionValues
        /// pops the page itself.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            SubmitZoneSelectionValues();
            return true;
        }
	}

    /// <summary>
    /// Row view for ZoneListItem: a selection image, the zone name and an allow or deny image, laid
    /// out horizontally.
    /// </summary>
    public class ZoneListCell : ViewCell
    {
        // create view elements 
        public Image optionSelectionImg;
        public Label label;
        public Image AllowedOrDenied;
        public StackLayout ZoneListLayout;

        public ZoneListCell()
        {
            label = new Label
            {
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(5, 0, 0, 0),
                FontFamily = "OpenSans-Regular"
            };
            label.SetBinding(Label.TextProperty, "Name");

            optionSelectionImg = new Image
            {
                Source = ImageSource.FromFile(ImageConstants.normalCheckbox),
                Margin = new Thickness(0, 0, 0, 0),
                HorizontalOptions = LayoutOptions.Start,
            };
            // The image Sources set in the initializers show only until the bound properties
            // supply values.
            optionSelectionImg.SetBinding(Image.SourceProperty, "SetSelectionImageSource");

            AllowedOrDenied = new Image
            {
                Source = ImageSource.FromFile(ImageConstants.isAllowed),
                Margin = new Thickness(0, 0, 0, 0),
                HorizontalOptions = LayoutOptions.Start,
            };
            AllowedOrDenied.SetBinding(Image.SourceProperty, "SetAllowedOrDeniedImageSource");

            ZoneListLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = 10,
                Children = {
                    optionSelectionImg,
                    label,
                    AllowedOrDenied
                },
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            View = ZoneListLayout;
        }
    }
}

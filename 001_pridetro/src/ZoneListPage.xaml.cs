/*
 * Lists zones so one can be picked. Zones come from CrewScanController, and when a worker is
 * given, only zones matching one of its allowed entries are shown. Tapping a row raises
 * ZoneSelected with that zone's name and id and then pops the page. The back icon pops the page
 * without raising anything.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using pridetro.Models.ZoneDetails;

namespace pridetro
{
    public partial class ZoneListPage : ContentPage
	{
        /// <summary>
        /// Optional; when it is null, no filtering is applied.
        /// </summary>
        private Worker currentWorker;
        private List<ZoneAccess> workerAllowedZones;
        private ObservableCollection<AllZoneListItem> listSource;
        public event EventHandler<ZoneSelectedEvent> ZoneSelected;

        public ZoneListPage (Worker worker=null)
		{
			InitializeComponent ();
            Title = UIConstants.selectZone;
            currentWorker = worker;
			setNavigationBar();
			prepareListSource();
		}

		private void setNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            NavigationBar.leftToolBarIconTap.Tapped += (object sender, EventArgs e) => { Navigation.PopAsync(); };
            NavigationBar.PageTitle.Text = UIConstants.selectZone;
            // Only the internet icon is shown on the right side of the toolbar here.
            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) => {
                NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
        }

        private async void prepareListSource()
		{
		    listSource = new ObservableCollection<AllZoneListItem>();
            IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
            dialog.Init("Retrieving Zone list");
            dialog.Show();
            List<ZoneDetailObject> zoneDetailList = null;
            // The local is still null at this point, so the condition always fetches from
            // CrewScanController.
            zoneDetailList = zoneDetailList == null || zoneDetailList.Count == 0 ? await CrewScanController.getInstance().getZoneList() : zoneDetailList;

            dialog.Hide();
            if (currentWorker !=null && zoneDetailList != null)
            {
                workerAllowedZones = currentWorker.GetAllowedZones();
                // Keeps a zone when its id equals the zone of any allowed entry. For zones A, B
                // and C and a worker allowing only B, only B remains.
                zoneDetailList=zoneDetailList.Where(x => workerAllowedZones.Any(y => x.id == y.zone)).ToList();
            }
            if (zoneDetailList != null)
            {
                foreach (ZoneDetailObject zone in zoneDetailList)
                {
                    listSource.Add(new AllZoneListItem(zone.name, zone.id));
                }
                prepareListItem();
            }
            else
            {
                // Only a null list reaches the alert and pop. An empty list, including one emptied
                // by the worker filter, stays open and shows listEmptyLabel below.
                await DisplayAlert(UIConstants.error, UIConstants.emptyZoneList, UIConstants.OK);
                await Navigation.PopAsync();
            }
            listEmptyLabel.IsVisible = zoneDetailList == null || zoneDetailList.Count == 0;
        }


		private void prepareListItem() {
		    DataTemplate cell = new DataTemplate(typeof(AllZoneListCell));
		    listView.ItemTemplate = cell;
            listView.ItemsSource = listSource;
            listView.ItemSelected += OnItemSelected;
        }

        /// <summary>
        /// The selection is cleared and the page popped whether a zone was raised or the error
        /// alert was shown. The null-selection event caused by clearing returns at the first check.
        /// </summary>
        async void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			if (e.SelectedItem == null) {
				return;
			}

			if (e.SelectedItem != null)
			{
				var worker = e.SelectedItem as AllZoneListItem;
				if (worker != null)
                {
                    // The row is marked selected before subscribers receive the zone name and id.
                    worker.IsSelected = true;
					ZoneSelected.Invoke(
	                    this,
						new ZoneSelectedEvent { zoneName = worker.Name, zoneID = worker.zoneID }
					);
                }
				else
					await DisplayAlert(UIConstants.error, UIConstants.errorInZoneSelection, UIConstants.OK);
			}

			((ListView)listView).SelectedItem = null;
            await Navigation.PopAsync();
		}
	}
}

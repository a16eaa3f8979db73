/*
 * Lets the user pick a trade. Each time the page appears it loads trades from local storage, falls
 * back to CrewScanController when nothing is stored, sorts them by name and binds them to a
 * ListView of TradeListCell rows. Tapping a row marks it selected, raises TradeSelected with its
 * name and id, and pops the page. The add button pushes one reused AddTradePage, whose TradeAdded
 * event appends the new trade to the current list. Taps that navigate run under the tap lock, so a
 * second tap cannot start another push or pop while one is pending.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using EssCon = Xamarin.Essentials.Connectivity;

using Constants = pridetro.Constant.StringConstants;
using UIConstants = pridetro.Constant.UIConstants;
using ImageConstants = pridetro.Constant.ImageConstants;

using pridetro.DAO;
using pridetro.Models.TradeDetails;

namespace pridetro
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TradeListPage : BaseContentPage
	{
		public event EventHandler<TradeSelectedEventArgs> TradeSelected;

		/// <summary>
		/// Replaced on each load and again after sorting; the ListView and the add handler use
		/// whichever instance the field holds when they run.
		/// </summary>
		public ObservableCollection<TradeListItem> listSource;

		private List<TradeDetailObject> tradeList;
		/// <summary>
		/// Created once in the constructor, so its TradeAdded subscription stays attached across
		/// visits.
		/// </summary>
		private AddTradePage addTradePage;

		public TradeListPage()
		{
			addTradePage = new AddTradePage();

			InitializeComponent();

			setNavigationBar();
			setOnTradeAddedEvent();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			// Runs on every appearance, including the return from the add page, so the list is
			// rebuilt from the stored trades each time.
			prepareListSource();

			MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
			{
				NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
			});
		}

		private void setNavigationBar()
		{
			NavigationPage.SetHasNavigationBar(this, false);

			NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
			NavigationBar.leftToolBarIconTap.Tapped += async delegate
			{

				if (this.AcquireAwaitTapLock())
				{
					await this.Navigation.PopAsync();
					this.ReleaseTapLock();
				}
			};

			NavigationBar.IsOnlyInternetBtn = false;
			NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
			NavigationBar.RightToolBarButton.ImageSource = ImageSource.FromFile(ImageConstants.ic_add);
			if (Device.RuntimePlatform == "UWP")
				NavigationBar.RightToolBarButton.Padding = new Thickness(15f);
			NavigationBar.RightToolBarButton.Clicked += async (sender, e) =>
			 {
				 if (this.AcquireAwaitTapLock())
				 {
					 await this.Navigation.PushAsync(addTradePage);
					 this.ReleaseTapLock();
				 }
			 };

			NavigationBar.PageTitle.Text = UIConstants.selectTrade;
		}

		private async void prepareListSource()
		{
			listSource = new ObservableCollection<TradeListItem>();

			IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
			dialog.Init(UIConstants.retrievingTradeList, false);
			dialog.Show();

			tradeList = await new TradeDAO().getTradeDetails();
			// Local trades take precedence; the controller is queried only when the DAO returns
			// null or an empty list.
			if (tradeList == null || tradeList.Count == 0)
			{
				tradeList = await CrewScanController.getInstance().getTradeDetails();
			}

			dialog.Hide();
			if (tradeList != null)
			{
				foreach (TradeDetailObject trade in tradeList)
				{
					listSource.Add(new TradeListItem(trade.name, trade.id));
				}

				// Sorting builds a new collection ordered by Name, which is why prepareListView
				// binds afterwards rather than before.
				if (listSource != null && listSource.Count > 0)
				{
					//Sort Trades in Alphabetical order
					listSource = new ObservableCollection<TradeListItem>(listSource.OrderBy((TradeListItem trade) => trade.Name));
				}
				prepareListView();
			}
			else
			{
				// Only a null result reaches here; an empty list still shows an empty page.
				await DisplayAlert(UIConstants.error, UIConstants.tradeListEmpty, UIConstants.OK);
				await this.Navigation.PopAsync();
			}
		}

		private void setOnTradeAddedEvent()
		{
			addTradePage.TradeAdded += (object sender, TradeSelectedEventArgs e) =>
			{
				listSource.Add(new TradeListItem(e.tradeName, e.tradeID));
			};
		}

		private void prepareListView()
		{
			DataTemplate template = new DataTemplate(typeof(TradeListCell));
			listView.ItemTemplate = template;
			listView.ItemsSource = listSource;
			listView.ItemSelected += onItemSelected;
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			// Pairs with the subscription in prepareListView, so repeated appearances leave one
			// handler attached.
			listView.ItemSelected -= onItemSelected;
		}

		private async void onItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			if (this.AcquireAwaitTapLock())
			{
				// Clearing the selection below raises ItemSelected again with a null item; this
				// check ignores that.
				if (e.SelectedItem == null)
					return;

				TradeListItem item = e.SelectedItem as TradeListItem;

				if (item != null)
				{
					item.IsSelected = true;

					TradeSelected(this, new TradeSelectedEventArgs
					{
						tradeName = item.Name,
						tradeID = item.tradeID
					});
				}
				else
				{
					await DisplayAlert(UIConstants.error, UIConstants.selectTradeErrorMsg, UIConstants.OK);
				}
				listView.SelectedItem = null;

				await this.Navigation.PopAsync();

				this.ReleaseTapLock();
			}
		}
	}
}

/*
 * Builds the main workforce list page on top of BaseWorkForcePage. The constructor sets up the
 * navigation bar, shows the pull-to-refresh labels and search bar, and links label visibility to
 * search-bar focus. Adding a worker, tapping a row and pressing back all go through
 * CheckIfCanNaviagateFromWorkforce. The add and tap paths run only when AcquireAwaitTapLock
 * succeeds and call ReleaseTapLock once their awaited work ends.
 */
using System;
using Xamarin.Forms;


namespace pridetro
{
    public class WorkForcePage:BaseWorkForcePage 
    {
        Command addWorkerCommand;

        public WorkForcePage()
   		{
            try
            {
                // initPullToRefresh first makes the labels visible, and then the focus handlers
                // that hide and restore them are attached.
                setNavigationBar();
                initPullToRefresh();
                ModifyRefreshLabelVisibilityBasedOnSearchbar();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
		}

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        /// <summary>
        /// The lock is held for the whole awaited navigation check, so a tap that cannot acquire it
        /// skips the body.
        /// </summary>
        public override async void onAddWorkerPressed()
        {
            if (this.AcquireAwaitTapLock())
            {
                await CheckIfCanNaviagateFromWorkforce(null);
                this.ReleaseTapLock();
            }
        }

        /// <summary>
        /// Returning true cancels the default back navigation. The check, with its second argument
        /// true, decides what happens instead and runs on the main thread.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            Device.BeginInvokeOnMainThread(async () => {
                await CheckIfCanNaviagateFromWorkforce(null, true);
            });
            return true;
        }

        public override string getTitle()
        {
            return UIConstants.workforceListPage;
        }

        /// <summary>
        /// Clearing SelectedItem removes the row highlight before any awaited work begins.
        /// </summary>
        public async override void onItemTapped(object sender, ItemTappedEventArgs e)
        {
            ((ListView)sender).SelectedItem = null;
            if (this.AcquireAwaitTapLock())
            {
                if (null != e.Item)
                {
                    // The tapped item is refreshed first. A null result skips navigation, but the
                    // lock is still released below.
                    var worker=await GetUpdatedWorkerIfAvailable(e.Item as Worker);
                    if (worker != null)
                    {
                        await CheckIfCanNaviagateFromWorkforce(worker);
                    }
                }
                this.ReleaseTapLock();
            }
        }
        public override void initPullToRefresh()
        {
            viewModel.IsPullToRefreshLabelsVisible = viewModel.IsSearchBarVisible = true;
        }

        /// <summary>
        /// Hides the pull-to-refresh labels while the search bar has focus and shows them again
        /// when it loses focus.
        /// </summary>
        public void ModifyRefreshLabelVisibilityBasedOnSearchbar()
        {
            VisualElement searchBarElement = (VisualElement)GetSearchBar();
            searchBarElement.Focused += (object sender, FocusEventArgs e) => {
                viewModel.IsPullToRefreshLabelsVisible = false;
            };
            searchBarElement.Unfocused += (object sender, FocusEventArgs e) => {
                viewModel.IsPullToRefreshLabelsVisible = true;
            };
        }
    }
}

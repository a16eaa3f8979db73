/*
 * Reuses the shared workforce list as a worker picker. A tapped worker is refreshed, passed to
 * SelectedWorker subscribers inside a SelectedWorkerEventArgs, and the page then pops itself.
 * Adding a worker does nothing here, and the pull-to-refresh labels stay hidden. Leaving the page
 * calls WorkForceViewModel.reset().
 */
using System;
using Xamarin.Forms;

namespace pridetro
{
    public class WorkerSelectionPage:BaseWorkForcePage
    {
        public event EventHandler<SelectedWorkerEventArgs> SelectedWorker;

        public WorkerSelectionPage()
        {
            initializePage();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            WorkForceViewModel.reset();
        }

        /// <summary>
        /// When shouldRemoveTabs is true, the workforce tab grid is both hidden and disabled before
        /// the page is set up.
        /// </summary>
        public WorkerSelectionPage(bool shouldRemoveTabs)
        {
            if (shouldRemoveTabs)
            {
                Grid workForceButtonsLayout = getWorkforceTabs();
                workForceButtonsLayout.IsVisible = workForceButtonsLayout.IsEnabled = false;
                initializePage();
            }
        }

        private void initializePage()
        {
            setNavigationBar();
            initPullToRefresh();
            viewModel.IsSearchBarVisible = true;
        }

        public override string getTitle()
        {
            return UIConstants.selectWorker;
        }

        /// <summary>
        /// A null item returns at once, before any refresh or event.
        /// </summary>
        public async override void onItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (e.Item is null) return;
                
            // Subscribers receive the refreshed worker, not the raw list item. If the refresh
            // returns null, no event is raised and the page stays open.
            var worker = await GetUpdatedWorkerIfAvailable(e.Item as Worker);
            if (worker != null)
            {
                SelectedWorker.Invoke(
                    this,
                    new SelectedWorkerEventArgs(worker)
                );
                // The list selection is cleared only after the pop has completed.
                await Navigation.PopAsync(); 
                ((ListView)sender).SelectedItem = null;
            }
        }

        public override FileImageSource getWorkforceImage()
        {
            return (FileImageSource)ImageSource.FromFile("");
        }

        public override void onAddWorkerPressed()
        {
        }

        public override void initPullToRefresh()
        {
            viewModel.IsPullToRefreshLabelsVisible = false;
        }


        /// <summary>
        /// Carries the chosen worker, which can only be read after construction.
        /// </summary>
        public class SelectedWorkerEventArgs : EventArgs
        {
            Worker worker;

            public SelectedWorkerEventArgs(Worker selectedWorker)
            {
                worker = selectedWorker;
            }

            public Worker Worker
            {
                get {
                    return worker;
                }
            }
        }
    }
}

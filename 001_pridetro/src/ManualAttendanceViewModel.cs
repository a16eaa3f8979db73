/*
 * Tracks the selected tab in the static currentTab, so all instances share one value. Constructing
 * an instance resets it to the workers tab.
 */
using Xamarin.Forms;
using pridetro.Models.TradeDetails;
using Newtonsoft.Json;

namespace pridetro
{
    public class ManualAttendanceViewModel : ContentPage
    {
		public static string currentTab { get; set; }
        public ManualAttendanceViewModel()
        {
			currentTab = UIConstants.workersTab;
        }

		/// <summary>
		/// Only Workers and Assets change the tab; null or any other title leaves it as it was.
		/// </summary>
		public async void changeListSource(string selectedTabTitle)
        {
			if (selectedTabTitle != null)
            {
                switch (selectedTabTitle)
                {
                    case "Workers":
                        currentTab = UIConstants.workersTab;
                        break;
                    case "Assets":
						currentTab = UIConstants.assetsTab;
						break;
				}
            }
		}
	}
}

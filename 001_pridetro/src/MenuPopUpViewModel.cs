/*
 * Shows a list of strings in a popup menu and forwards each tapped item to the
 * SettingMenuItemSelectedEvent handlers. The creator class is a static factory for it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace pridetro
{
    public class MenuPopUpViewModel : ViewModel
    {
		public ObservableCollection<string> menuPopupListSource { get; set; }

        public MenuPopUpViewModel(List<string> listSource)
        {
            menuPopupListSource = new ObservableCollection<string>(listSource);
        }

        public event System.EventHandler<string> SettingMenuItemSelectedEvent;
        public void OnItemTapped(string selectedObject)
        {
            // A handler must be attached before any tap, because the event is raised without a
            // null check.
            SettingMenuItemSelectedEvent(this, selectedObject);
        }
    }

    public class MenuPopUpViewModelCreator
    {
        public static MenuPopUpViewModel getPopupListViewModel(List<string> source)
		{
			return new MenuPopUpViewModel(source);
		}
	}
}

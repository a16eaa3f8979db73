/*
 * Holds one jobsite row: a name and code fixed at construction, plus a selection flag that
 * recolours the row. Setting IsSelected recomputes BackgroundColor through UpdateBackgroundColor.
 */
using System;

namespace pridetro
{
    public class JobsiteListItem : ViewModel
    {
        private String _name;
        private String _siteCode;
        private bool _isSelected;
        private Xamarin.Forms.Color _backgroundColor;

        public String Name
        {
            get { return _name; }
        }

        public String Code
        {
            get { return _siteCode; }
        }

        public bool IsSelected
        {
            get {
                return _isSelected;
            }
            set {
                // The colour is updated before IsSelected is announced, so the BackgroundColor
                // change notification is raised first.
                _isSelected = value;
                UpdateBackgroundColor();
                OnPropertyChanged("IsSelected");
            }
        }

        public Xamarin.Forms.Color BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                _backgroundColor = value;
                OnPropertyChanged("BackgroundColor");
            }
        }

        public JobsiteListItem(String Name, String code)
        {
            _name = Name;
            // Assigning the field directly skips UpdateBackgroundColor, so BackgroundColor keeps
            // its default value until IsSelected is first set.
            _isSelected = false;
            _siteCode = code;            
        }

        void UpdateBackgroundColor()
        {            
            // Selected rows take the progress-bar blue; unselected rows become transparent,
            // showing the cell's layout behind them.
            BackgroundColor = IsSelected ? Xamarin.Forms.Color.FromHex(Constants.progressBarBlue) : Xamarin.Forms.Color.Transparent;
        }
    }
}

/*
 * Bindable row model for a zone list. Name and id are fixed at construction. Setting IsSelected
 * recolours the row through BackgroundColor, gray when selected and transparent otherwise.
 * BackgroundColor raises a property change, so a bound cell updates.
 */
using System;
using Xamarin.Forms;

namespace pridetro
{
    public class AllZoneListItem : ViewModel
    {
        private string _name;
        private bool _isSelected;
        private string _id;
        private Xamarin.Forms.Color _bgColor;
        private Xamarin.Forms.Color _textColor;

        public Xamarin.Forms.Color BackgroundColor
        {
            get { return _bgColor; }
            set { _bgColor = value; OnPropertyChanged(); }
        }
        public Xamarin.Forms.Color TextColor
        {
            get { return _textColor; }
            // Unlike BackgroundColor, this setter raises no change notification.
            set { _textColor = value; }
        }

        public String Name
        {
            get { return _name; }
        }
        public String zoneID
        {
            get { return _id;  }
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }

            set
            {
                _isSelected = value;
                UpdateSelectedItem();
            }
        }

        public AllZoneListItem(String Name,string id)
        {
            _name = Name;
            // The constructor assigns the field directly, so BackgroundColor stays at its default
            // until IsSelected is first set.
            _isSelected = false; _id = id;
        }

        private void UpdateSelectedItem()
        {
            if (IsSelected)
            {
                BackgroundColor = Color.Gray;
            }
            else
            {
                BackgroundColor = Color.Transparent;
            }
        }
    }
}

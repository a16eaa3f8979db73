/*
 * One selectable row in a popup list, with a name, an id and an optional field name. Setting
 * IsSelected raises its change and then recomputes BackgroundColor, so selection and row color
 * stay in step. Name, ID and FieldName raise no change, so values set after binding aren't shown.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class PopupListObject : ViewModel
    {
        string _id;
        string _name;
        bool _isSelected;
        Color _backgroundColor;

        string fieldName;
        public string FieldName
        {
            get => fieldName;
            set
            {
                fieldName = value;
            }
        }

        public string Name
        {
            get => _name;
            set
            {
                _name = value;
            }
        } 

        public string ID
        {
            get => _id;

            set
            {
                _id = value;
            }
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                OnPropertyChanged(nameof(IsSelected));
                UpdateBackgroundColor();
            }
        }

        public Color BackgroundColor
        {
            get => _backgroundColor;
            set
            {
                _backgroundColor = value;
                OnPropertyChanged(nameof(BackgroundColor));
            }
        }

        /// <summary>
        /// This constructor never sets IsSelected, so BackgroundColor keeps its default until
        /// selection changes.
        /// </summary>
        public PopupListObject(){}

        /// <summary>
        /// Setting IsSelected through the property also gives the row its initial white background.
        /// </summary>
        public PopupListObject(string name, string id)
        {
            Name = name;
            ID = id;
            IsSelected = false;
        }

        public PopupListObject(string name, string id, string _fieldName)
        {
            Name = name;
            ID = id;
            IsSelected = false;
            FieldName = _fieldName;
        }

        public PopupListObject(string name, string id, bool isSelected)
        {
            Name = name;
            ID = id;
            IsSelected = isSelected;
        }

        void UpdateBackgroundColor()
        {
            // Selected rows use the progress-bar blue and all other rows use white.
            BackgroundColor = IsSelected ?  Color.FromHex(Constants.progressBarBlue) : Color.White;
        }
    }
}

/*
 * Holds one company row's name, code, id and selection state for binding, and turns the selection
 * state into a background colour for the row.
 */
using Xamarin.Forms;

namespace pridetro
{
    /*
        Model class used to bind the data to the cell controls
    */
    public class CompanyListItem : ViewModel
    {
        private string _name;
        private string _companyCode;
        private bool _isSelected;
        private string _id;

        private Color _bgColor;
        private Color _textColor;
        public Color BackgroundColor
        {
            get { return _bgColor; }
            set
            {

                _bgColor = value;
            }
        }

        public Color TextColor
        {
            get { return _textColor; }
            set
            {
                _textColor = value;
            }
        }

        /// <summary>
        /// Name and companyID have no setters, so they stay fixed at the values given to the
        /// constructor.
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        public string companyID
        {
            get { return _id; }
        }
        public string Code
        {
            get { return _companyCode; }
            set
            {
                _companyCode = value;
            }
        }

        /// <summary>
        /// Setting IsSelected recolours the row at once: true gives gray, false gives transparent.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                UpdateSelectedItem();
            }
        }

        /// <summary>
        /// New items start unselected, and the constructor does not set a background colour.
        /// </summary>
        public CompanyListItem(string Name, string code, string id)
        {
            _name = Name;
            _companyCode = code;
            _isSelected = false;
            _id = id;
        }

        void UpdateSelectedItem()
        {
            if(IsSelected)
            {
                BackgroundColor = Color.Gray;
                return;
            }

            BackgroundColor = Color.Transparent;
        }
    }
}

/*
 * Row model for the trade list: holds a trade's name and id, fixed at construction, and a
 * selection flag whose setter recolours the row, gray when selected and transparent otherwise, for
 * the cell's background binding.
 */
using System;
using Xamarin.Forms;

using pridetro.Constant;

namespace pridetro
{
	public class TradeListItem : ViewModel
	{
        private string _name;
		private bool _isSelected;
		private string _id;
		private Color _bgColor;

		public Color BackgroundColor
		{
			get { return _bgColor; }
			set { _bgColor = value; }
		}

        public string Name
        {
            get { return _name; }
        }

		public string tradeID
		{
			get { return _id; }
		}

		public bool IsSelected
		{
			get { return _isSelected; }
			set
			{
				_isSelected = value;
				// Runs after the field is set, so the colour check reads the new value.
				UpdateSelectedItem();
			}
		}


        public TradeListItem(string Name, String id)
        {
            _name = Name;
			_isSelected = false;
			_id = id;

        }

		private void UpdateSelectedItem()
		{
            if (IsSelected)
			    BackgroundColor = Color.Gray;
            else
                BackgroundColor = Color.Transparent;
		}
	}
}

/*
 * Bindable list row for a zone. It holds a fixed name and id plus selection and access flags, and
 * each change raises a property-changed notification. Setting IsSelected picks the checkbox image.
 * Setting IsAllowed or IsDenied re-derives the access image and may clear IsZoneUndefined. The
 * constructor assigns the flags in a set order so that these derived values come out consistent.
 */
using System;
namespace pridetro
{
    public class ZoneListItem : ViewModel
    {
        private string _name;
        
        private bool _isSelected;
        private bool _isAllowed;
        private bool _isDenied;
        private string _id;
        private string _selectionImageSource;
        private string _accessImageSource;
        private bool _isZoneUndefined;

        /// <summary>
        /// Name and zoneID are fixed by the constructor and have no setters, so they never raise
        /// change notifications.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
        }

        public string zoneID
        {
            get
            {
                return _id;
            }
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
                OnPropertyChanged(nameof(IsSelected));
                // The checkbox image is refreshed after every assignment, even when the value is
                // unchanged.
                UpdateSelection();
            }
        }

        public bool IsAllowed
        {
            get
            {
                return _isAllowed;
            }
            set
            {
                _isAllowed = value;
                OnPropertyChanged(nameof(IsAllowed));
                // IsAllowed and IsDenied both re-run UpdateZoneSelection, so the access image
                // always follows the latest pair of values.
                UpdateZoneSelection();
            }
        }

        public bool IsDenied
        {
            get
            {
                return _isDenied;
            }
            set
            {
                _isDenied = value;
                OnPropertyChanged(nameof(IsDenied));
                UpdateZoneSelection();
            }
        }

        public bool IsZoneUndefined
        {
            get
            {
                return _isZoneUndefined;
            }
            // Setting this alone does not re-derive the access image. Only IsAllowed or IsDenied
            // assignments do that.
            set
            {
                _isZoneUndefined = value;
                OnPropertyChanged(nameof(IsZoneUndefined));
            }
        }

        public string SetSelectionImageSource
        {
            get
            {
                return _selectionImageSource;
            }
            set
            {
                _selectionImageSource = value;
                OnPropertyChanged(nameof(SetSelectionImageSource));
            }
        }

        public String SetAllowedOrDeniedImageSource
        {
            get
            {
                return _accessImageSource;
            }
            set
            {
                _accessImageSource = value;
                OnPropertyChanged(nameof(SetAllowedOrDeniedImageSource));
            }
        }

        /// <summary>
        /// IsZoneUndefined is assigned first so that the later IsAllowed or IsDenied assignment can
        /// clear it. With the defaults (allowed true), passing isZoneUndefined true still ends with
        /// it false and the allowed icon.
        /// </summary>
        public ZoneListItem(String Name, String id, bool isSelected, bool isZoneUndefined = false, bool isDenied = false, bool isAllowed = true)
        {
            _name = Name;
            _id = id;
            IsZoneUndefined = isZoneUndefined;
            IsAllowed = isAllowed;
            IsDenied = isDenied;
            IsSelected = isSelected;
        }

        private void UpdateZoneSelection()
        {
            // Allowed wins over denied, which wins over undefined. If allowed and denied are both
            // true, the row shows the allowed icon.
            if (IsAllowed)
            {
                SetAllowedOrDeniedImageSource = ImageConstants.isAllowed;
                IsZoneUndefined = false;
            }
            else if (IsDenied)
            {
                SetAllowedOrDeniedImageSource = ImageConstants.isDenied;
                IsZoneUndefined = false;
            }
            else if(IsZoneUndefined)
            {
                SetAllowedOrDeniedImageSource = ImageConstants.isAllowedDisabled;
            }
        }

        private void UpdateSelection()
        {
            if(IsSelected)
            {
                SetSelectionImageSource = ImageConstants.selectedCheckbox;
            }
            else
            {
                SetSelectionImageSource = ImageConstants.normalCheckbox;
            }
        }
    }
}

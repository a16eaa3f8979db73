/*
 * Represents one row of a scan list. It wraps a ScannedObject with an optional worker and a tag
 * type, and derives from them the display name, allowed flag, ScannedTagModel, signal and
 * interface icons, and color. The color follows the tag type only on barrier channels; on any
 * other channel it is always orange. The constructor writes most backing fields directly, so
 * change notifications fire only for later property sets and for the ScannedBLE and TagColor
 * assignments made through the properties.
 */
using System.Collections.Generic;

namespace pridetro
{
    public class ScanListItem : ViewModel
    {
        private string _tag;
        private ScannedTagModel _scannedBLE;
        private bool _isAllowedTag;
        private Worker _scannedWorker;
        private string _fullName;
        private TagTypes _tagType;
        private Xamarin.Forms.Color _tagcolor;
        /// <summary>
        /// Gives the list icon for each scan mode. A ScanType outside these four keys makes the
        /// constructor throw KeyNotFoundException.
        /// </summary>
        private Dictionary<ScanModes, string> scanModeImageMapping = new Dictionary<ScanModes, string>{
            { ScanModes.BLUETOOTH, ImageConstants.bleListScanIcon},
            { ScanModes.RFID, ImageConstants.rfidListScanIcon },
            { ScanModes.QRSCAN, ImageConstants.qrListScanIcon },
            { ScanModes.MANUAL, ImageConstants.manualScanIcon}
            };

        /// <summary>
        /// Defaults to the image stored under key 1; the constructor replaces it.
        /// </summary>
        private string signalIndicatorImg = ImageConstants.SIGNAL_STRENGTH_INDICATOR_IMAGES[1];
        /// <summary>
        /// Always replaced by the scan-mode icon in the constructor.
        /// </summary>
        private string interfaceIndicatorImg = ImageConstants.bleScanIcon;

        public string Tag
        {
            get { return _tag; }
            set
            {
                _tag = value;
                OnPropertyChanged("Tag");
            }
        }

        public Worker ScannedWorker
        {
            get { return _scannedWorker; }
            set
            {
                _scannedWorker = value;
                OnPropertyChanged("ScannedWorker");
            }
        }

        public TagTypes TagType
        {
            get { return _tagType; }
            set
            {
                _tagType = value;
                OnPropertyChanged("TagType");
            }
        }


        public bool IsAllowedtag
        {
            get { return _isAllowedTag; }
            set
            {
                _isAllowedTag = value;
                OnPropertyChanged("IsAllowedtag");
            }
        }

        public string FullName
        {
            get { return _fullName; }
            set
            {
                _fullName = value;
                OnPropertyChanged("FullName");
            }
        }

        public Xamarin.Forms.Color TagColor
        {
            get { return _tagcolor; }
            set
            {
                _tagcolor = value;
                OnPropertyChanged("TagColor");
            }
        }

        public ScannedTagModel ScannedBLE
        {
            get { return _scannedBLE; }
            set
            {
                _scannedBLE = value;
                OnPropertyChanged("ScannedBLE");
            }
        }
        public string SignalIndicatorImg
        {
            get { return signalIndicatorImg; }
            set
            {
                signalIndicatorImg = value;
                OnPropertyChanged("SignalIndicatorImg");
            }
        }
        public string InterfaceIndicatorImg
        {
            get { return interfaceIndicatorImg; }
            set
            {
                interfaceIndicatorImg = value;
                OnPropertyChanged("InterfaceIndicatorImg");
            }
        }

        public ScanListItem(ScannedObject bleObject, TagTypes tagType, Worker scannedWorker = null, bool isBarrierChannel = false)
        {
            _tag = bleObject.TagID;
            _scannedWorker = scannedWorker;
            _tagType = tagType;
            // With no worker, the tag ID is used as the display name.
            _fullName = (scannedWorker != null) ? scannedWorker.full_name : bleObject.TagID;
            _isAllowedTag = (tagType == TagTypes.AllowedTags);
            ScannedBLE = new ScannedTagModel(bleObject, _isAllowedTag);
            // TryGetValue writes into the same field. On a miss it sets the field to null, and the
            // conditional then falls back to the key-1 image. Example: a strength with no entry
            // shows the key-1 image.
            signalIndicatorImg = ImageConstants.SIGNAL_STRENGTH_INDICATOR_IMAGES.TryGetValue(bleObject.RelativeSignalStrength, out signalIndicatorImg) ?
                signalIndicatorImg : ImageConstants.SIGNAL_STRENGTH_INDICATOR_IMAGES[1];
            interfaceIndicatorImg = scanModeImageMapping[bleObject.ScanType];
            // Only barrier channels color the row by tag type.
            if (isBarrierChannel)
            {
                SetTagColor();
            }
            else
            {
                TagColor = Xamarin.Forms.Color.Orange;
            }
        }

        /// <summary>
        /// Colors by TagType: allowed is green, denied is red, non-associated is orange. Any value
        /// outside these three cases leaves TagColor unchanged.
        /// </summary>
        private void SetTagColor()
        {
            switch (TagType)
            {
                case TagTypes.AllowedTags:
                    TagColor = Xamarin.Forms.Color.Green;
                    break;

                case TagTypes.DeniedTags:
                    TagColor = Xamarin.Forms.Color.Red;
                    break;

                case TagTypes.NonAssociatedTags:
                    TagColor = Xamarin.Forms.Color.Orange;
                    break;
            }
        }
    }
}

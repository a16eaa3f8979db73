/*
 * Turns each QR scan into an on-screen result and, for a new tag, into a list entry that is passed
 * to the attendance scan view model. SetWorkerForTagScanned normalizes the raw text with
 * GetScannedTagInFormat and checks it for the tag prefix. If the prefix is there, it looks up the
 * worker by tag and sets TagScanned and TagScannedColor, and may beep based on allowedTags and
 * user settings. A tag is a duplicate when its normalized form is already in scannedList; a
 * duplicate still updates the display but is not listed or forwarded again. Text without the
 * prefix raises NonBrimetoTagScanned instead.
 */
using Acr.UserDialogs;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace pridetro
{
    public class QRScannerViewModel : ViewModel
    {
        /// <summary>
        /// The owning attendance view model: it supplies the allowed tags and the barrier-channel
        /// flag, and receives each newly listed ScannedObject.
        /// </summary>
        private AttendanceScanViewModel attendanceScanVM;
        private string tagScanned = Constants.NotAvailable;
        private Color tagScannedColor = Color.FromHex(Constants.btnTextColor);
        private string tagCount = Constants.Zero;

        /// <summary>
        /// Holds every tag listed in this session, keyed by its normalized form; it drives
        /// duplicate detection and TagCount.
        /// </summary>
        public List<ScanListItem> scannedList;

        public event EventHandler NonBrimetoTagScanned;

        /// <summary>
        /// Fetched once in the constructor. A case-insensitive match on tagID makes a known worker
        /// allowed; a null list makes every known worker denied.
        /// </summary>
        List<pridetro.Models.TagChannel> allowedTags;

        public String TagScanned
        {
            get { return tagScanned; }
            set
            {
                tagScanned = value;
                OnPropertyChanged("TagScanned");
            }
        }

        public Color TagScannedColor
        {
            get { return tagScannedColor; }
            set
            {
                tagScannedColor = value;
                OnPropertyChanged("TagScannedColor");
            }
        }

        public String TagCount
        {
            get { return tagCount; }
            set
            {
                tagCount = value;
                OnPropertyChanged("TagCount");
            }
        }

        public QRScannerViewModel(AttendanceScanViewModel scanViewModel)
        {
            this.attendanceScanVM = scanViewModel;
            this.allowedTags = scanViewModel.GetAllowedTagsForSelectedChannel();
            scannedList = new List<ScanListItem>();
        }

        /// <summary>
        /// The method is async void, so callers cannot await it, and two quick scans can run at the
        /// same time. The display is updated for every scan, but only a tag not yet in scannedList
        /// is appended and forwarded.
        /// </summary>
        public async void SetWorkerForTagScanned(string tagScanned)
        {
            bool isScannedWorker = IsTagAlreadyScanned(tagScanned);

            string tagInformat = GetScannedTagInFormat(tagScanned);

            if (IsBrimetoTag(tagInformat))
            {
                // The lookup uses the normalized tag, not the raw scanned text.
                Worker worker = await new WorkerDAO().getWorkerByTag(tagInformat);

                // Checked again after the lookup, since an earlier scan of the same tag may have
                // been listed while this one was awaiting.
                isScannedWorker = isScannedWorker || IsTagAlreadyScanned(tagScanned);

                ScannedObject scannedObject = null;

                if (worker != null)
                {
                    TagScanned = worker.full_name;

                    // Example: a scanned "ABC" matches an allowed tagID "abc", because both sides
                    // are lower-cased before comparing.
                    TagTypes tagType = (allowedTags != null && allowedTags.Any(x => {
                        return x.tagID.ToLower().Equals(tagInformat.ToLower());
                    })) ? TagTypes.AllowedTags : TagTypes.DeniedTags;

                    TagScannedColor = (tagType == TagTypes.AllowedTags) ? Color.Green : Color.Red;

                    if (tagType == TagTypes.AllowedTags || tagType == TagTypes.NonAssociatedTags)
                    {
                        // Whether a beep plays depends on the per-outcome user settings: one for
                        // allowed, one for denied.
                        if (DependencyService.Get<IUserDefaults>().GetRFIDBeepOnAllowed())
                        {

                            DependencyService.Get<IAudio>().PlayAudioFile();

                        }
                    }
                    else
                    {
                        if (DependencyService.Get<IUserDefaults>().GetRFIDBeepOnDenied())
                        {
                            DependencyService.Get<IAudio>().PlayAudioFile();


                        }
                    }

                    if (!isScannedWorker)
                    {
                        // Built only for a new tag, so scannedObject stays null for duplicates and
                        // is never forwarded in that case.
                        scannedObject = new ScannedObject(tagInformat, ScanModes.QRSCAN, 4, 0, 0, 0);
                        // The barrier flag is false when no channel is selected; the list item
                        // then shows orange whatever the tag type.
                        scannedList.Add(new ScanListItem(scannedObject, tagType, worker, attendanceScanVM?.channelSelected != null && attendanceScanVM.channelSelected.IsBarrierChannel));
                    }
                }
                else
                {
                    // No worker has this tag, so the normalized tag itself is shown in orange and
                    // listed as non-associated.
                    TagScanned = tagInformat;
                    TagScannedColor = Color.Orange;

                    if (!isScannedWorker)
                    {
                        scannedObject = new ScannedObject(tagInformat, ScanModes.QRSCAN, 4, 0, 0, 0);
                        scannedList.Add(new ScanListItem(scannedObject, TagTypes.NonAssociatedTags));
                    }
                }

                // Runs only for the first scan of a tag, so TagCount always equals the size of
                // scannedList.
                if (!isScannedWorker)
                {
                    TagCount = scannedList.Count().ToString();
                    attendanceScanVM.AddToScanList(scannedObject);
                }

            }
            else
            {
                // Text without the prefix is never looked up or listed; the subscribers of the
                // event handle it.
                TagScanned = UIConstants.NotAvailable;
                TagScannedColor = Color.Black;
                NonBrimetoTagScanned(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Null returns false. The prefix test uses current-culture comparison.
        /// </summary>
        private bool IsBrimetoTag(String codeScanned)
        {
            if (codeScanned == null)
            {
                return false;
            }
            return codeScanned.StartsWith(Constants.TAG_PREFIX, StringComparison.CurrentCulture);
        }

        public bool IsTagAlreadyScanned(string currentTag)
        {
            string tagInformat = GetScannedTagInFormat(currentTag);
            // Exact, case-sensitive comparison against each item's Tag, which ScanListItem takes
            // from the normalized TagID.
            return scannedList.Any(p => p.Tag == tagInformat);
        }

        /// <summary>
        /// Text without '/' is returned unchanged. For text with slashes, segments 1 and 2 are
        /// parsed as integers and formatted with the major and minor formats after IBeaconPrefix.
        /// Example: "x/12/7" becomes the prefix followed by 12 and 7 in those formats, with
        /// trailing newlines trimmed.
        /// </summary>
        private string GetScannedTagInFormat(string tagScanned)
        {
            string tagInFormat = tagScanned;

            if (tagScanned.Contains("/"))
            {
                string[] tagDetails = tagScanned.Split('/');

                try
                {
                    // Segment 2 is read below, so the count must exceed the number parsed from
                    // Constants.Two. Any parse or conversion failure is swallowed and the raw text
                    // is returned.
                    if (tagDetails.Length > short.Parse(Constants.Two))
                    {
                        tagInFormat = (Constants.IBeaconPrefix +
                            Convert.ToInt32(tagDetails[1]).ToString(Constants.IBeaconMajorFormat) +
                            Convert.ToInt32(tagDetails[2]).ToString(Constants.IBeaconMinorFormat)).TrimEnd('\n');
                    }
                } catch (Exception)
                {
                }
            }

            return tagInFormat;
        }
    }
}

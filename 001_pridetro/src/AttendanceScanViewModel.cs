/*
 * Drives the attendance scan screen for one selected channel: it starts and stops scans, collects
 * each tag the scanner reports, and turns the tags into list rows, counters and labels that the
 * view binds to. Tags arrive through ScanManager events or the Android Empower RFID service and
 * pass through AddToScanList on the main thread. There they are checked against discoveredTags,
 * and then land either in ScannedListInUI as allowed or denied worker rows, or in unAssociatedTags
 * when no worker matches. ResetListsAndLabels and DeleteItemFromList keep the three lists in step,
 * and upload and export read from the same lists.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using pridetro.DAO;
using pridetro.Interfaces;
using pridetro.Models;
using Xamarin.Forms;

namespace pridetro
{
    public class AttendanceScanViewModel : ViewModel
    {
        /// <summary>
        /// The channel whose allowed tags decide allowed versus denied rows; its ID loads
        /// allowedTags, and its IsBarrierChannel flag is passed into each worker row.
        /// </summary>
        public ChannelListViewModel.ChannelListItem channelSelected;

        public String ScanModeOpacity
        {
            get { return scanModeOpacity; }
            set
            {
                scanModeOpacity = value;
                OnPropertyChanged("ScanModeOpacity");
            }
        }

        public String ShowBtnText
        {
            get { return showBtnText; }
            set
            {
                showBtnText = value;
                OnPropertyChanged("ShowBtnText");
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

        /// <summary>
        /// Derived from IsScanningInProgress, so it has no backing field; the IsScanningInProgress
        /// setter raises its change notification.
        /// </summary>
        public bool IsScanModeBtnEnabled
        {
            get
            {
                return !IsScanningInProgress;
            }
        }

        public String WorkerCount
        {
            get { return workerCount; }
            set
            {
                workerCount = value;
                OnPropertyChanged("WorkerCount");
            }
        }

        private ScanTimer timer;
        /// <summary>
        /// Every distinct TagID seen since the last reset, unassociated ones included;
        /// AddToScanList checks it to ignore repeat reads of the same tag.
        /// </summary>
        public List<ScannedObject> discoveredTags;
        /// <summary>
        /// Rows for tags with no matching worker; they are kept apart from ScannedListInUI and
        /// copied into it only while isUnAssociatedTagsShown is true.
        /// </summary>
        public List<ScanListItem> unAssociatedTags;
        /// <summary>
        /// Scan length in seconds for the Empower RFID path; StartScanning overwrites it from the
        /// user settings before each such scan.
        /// </summary>
        public int ScanTime = 15;

        public ObservableCollection<ScanListItem> ScannedListInUI
        {
            get
            {
                return scannedListInUI;
            }
            set
            {
                scannedListInUI = value;
                OnPropertyChanged("ScannedListInUI");
            }
        }

        public Color ScanColor
        {
            get { return scanColor; }
            set
            {
                scanColor = value;
                OnPropertyChanged("ScanColor");
            }
        }

        public String ScanText
        {
            get { return scanText; }
            set
            {
                scanText = value;
                OnPropertyChanged("ScanText");
            }
        }

        public bool PopupVisiblity
        {
            get { return popupVisiblity; }
            set
            {
                popupVisiblity = value;
                OnPropertyChanged("PopupVisiblity");
            }
        }

        public bool NoTagAvailableVisiblity
        {
            get { return noTagLabelVisiblity; }
            set
            {
                noTagLabelVisiblity = value;
                OnPropertyChanged("NoTagAvailableVisiblity");
            }
        }

        public FileImageSource ScanModeImage
        {
            get { return scanModeImage; }
            set
            {
                scanModeImage = value;
                OnPropertyChanged("ScanModeImage");
            }
        }

        public bool IsScanningInProgress
        {
            get
            {
                return isScanningInProgress;
            }
            set
            {
                isScanningInProgress = value;
                OnPropertyChanged("IsScanningInProgress");
                OnPropertyChanged("IsScanModeBtnEnabled");
            }
        }

        #region "Private Vars"
        /// <summary>
        /// Whether the unAssociatedTags rows are currently inside ScannedListInUI;
        /// ShowUnAssociatedTags toggles it, and it is read when new unassociated tags arrive and on
        /// export.
        /// </summary>
        private bool isUnAssociatedTagsShown = false;
        private String scanModeOpacity = Constants.One;
        private String showBtnText = UIConstants.showBtn;
        private String tagCount = Constants.Zero;
        private String workerCount = Constants.Zero;
        private Color scanColor = Color.FromHex(Constants.progressBarBlue);
        private String scanText = Constants.tapToStartScan;
        private ObservableCollection<ScanListItem> scannedListInUI;
        private bool popupVisiblity = false;
        private bool noTagLabelVisiblity = false;
        public FileImageSource scanModeImage = ImageConstants.qrScanIcon;
        /// <summary>
        /// Channel entries with a non-empty tagID, filled asynchronously by GetAllowedTags.
        /// </summary>
        private List<TagChannel> allowedTags;

        private ScanManager scanManager;
        private ScanModes currentScanMode;
        private bool isScanningInProgress;
        #endregion

        /// <summary>
        /// Loading allowedTags starts here but is not awaited, so tags reported before the DAO call
        /// returns may be compared against an empty list and shown as denied.
        /// </summary>
        public AttendanceScanViewModel(ChannelListViewModel.ChannelListItem channelSelected)
        {
            this.channelSelected = channelSelected;
            unAssociatedTags = new List<ScanListItem>();
            discoveredTags = new List<ScannedObject>();
            scannedListInUI = new ObservableCollection<ScanListItem>();
            GetAllowedTags();
            scanManager = new ScanManager();
            scanManager.OnTagDiscovered += OnTagScanned;
            scanManager.OnScanStoppedBackground += OnScanStopped;
        }

        /// <summary>
        /// Replaces allowedTags with an empty list first and fills it only after the DAO call.
        /// Entries whose tagID is null or empty are dropped, since the match in AddToScanList calls
        /// ToLower on tagID.
        /// </summary>
        private async void GetAllowedTags()
        {
            allowedTags = new List<TagChannel>();
            List<TagChannel> allowedTagsForSelectedChannel = await new TagChannelDAO().GetAllowedTags(channelSelected.ID);
            foreach (TagChannel tagChannel in allowedTagsForSelectedChannel)
            {
                if (!string.IsNullOrEmpty(tagChannel.tagID))
                {
                    allowedTags.Add(tagChannel);
                }
            }
        }

        /// <summary>
        /// Toggles the unassociated rows in or out of ScannedListInUI. Showing appends them after
        /// the sorted worker rows without re-sorting. Hiding removes the same instances, which
        /// works because unAssociatedTags holds the very objects that were added.
        /// </summary>
        public void ShowUnAssociatedTags()
        {
            foreach (var tag in unAssociatedTags)
            {
                if (isUnAssociatedTagsShown)
                {
                    ScannedListInUI.Remove(tag);
                }
                else
                {
                    ScannedListInUI.Add(tag);
                }
            }

            // Flipped after the loop, because the loop uses the old value to decide between
            // removing and adding.
            isUnAssociatedTagsShown = !isUnAssociatedTagsShown;

            ShowBtnText = isUnAssociatedTagsShown ? UIConstants.hideBtn : UIConstants.showBtn;

            SetNoTagLabelIfNeeded();
        }

        public void OnTagScanned(object sender, DeviceDiscoveredEventArgs deviceDiscovered)
        {
            AddToScanList(deviceDiscovered.discoveredObject);
        }

        /// <summary>
        /// Raised by ScanManager when a scan ends; it clears the scanning flag and resets the
        /// labels so the button returns to its start state.
        /// </summary>
        public void OnScanStopped(object sender, ScanManager.ScanStopType stopType)
        {
            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Scan Stopped triggered.");
            IsScanningInProgress = false;
            AlterScanLabels();
            // Only a disconnection is broadcast, as the "ScanDisconnected" message with this view
            // model as sender.
            if ((stopType == ScanManager.ScanStopType.DISCONNECTION))
            {
                // Send info to messaging center that the scan is disconnected.
                MessagingCenter.Send<AttendanceScanViewModel>(this, "ScanDisconnected");
            }
        }

        /// <summary>
        /// The work runs on the main thread because it changes ScannedListInUI, which the view is
        /// bound to. Each tag is processed once per session: an exact TagID match against
        /// discoveredTags skips repeats, so reading tag AB12 three times yields one row.
        /// </summary>
        public async void AddToScanList(ScannedObject scannedObj)
        {
            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Scanned tags added to the list!! " + scannedObj.TagID);

            Device.BeginInvokeOnMainThread(async () =>
            {
                if (scannedObj != null)
                {
                    // Add to discoveredTags if it is not added already.
                    if (discoveredTags != null && !discoveredTags.Any(x => x.TagID.Equals(scannedObj.TagID)))
                    {
                        discoveredTags.Add(scannedObj);

                        // Get the associated worker for this tag id.
                        Worker worker = await new WorkerDAO().getWorkerByTag(scannedObj.TagID);
                        if (worker != null)
                        {
                            // Found worker, so construct a scanListItem object and add to UI
                            var isAllowedTag = allowedTags != null && allowedTags.Any(x => x.tagID.ToLower().Equals(scannedObj.TagID.ToLower()));
                            // The allowed check ignores case while the duplicate check above does
                            // not: if allowedTags holds "ab12", a scanned "AB12" becomes an
                            // AllowedTags row. The beep below follows the user setting for that
                            // outcome.
                            scannedListInUI.Add(new ScanListItem(scannedObj, isAllowedTag ? TagTypes.AllowedTags : TagTypes.DeniedTags, worker, channelSelected.IsBarrierChannel));

                            if (isAllowedTag)
                            {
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
                        }
                        else
                        {
                            // No worker/asset found, add to unassociated tags seperately in UI
                            unAssociatedTags.Add(new ScanListItem(scannedObj, TagTypes.NonAssociatedTags, null, false));
                            // Unassociated tags use the allowed-tag beep setting, not the denied
                            // one.
                            if (DependencyService.Get<IUserDefaults>().GetRFIDBeepOnAllowed())
                            {
                                DependencyService.Get<IAudio>().PlayAudioFile();
                            }
                            // Appended to the visible list only while unassociated rows are shown;
                            // otherwise it waits in unAssociatedTags until ShowUnAssociatedTags
                            // adds it.
                            if (isUnAssociatedTagsShown)
                            {
                                scannedListInUI.Add(unAssociatedTags.Last());
                            }
                        }

                        // Re-sorting after each addition keeps the rows grouped by TagType.
                        SortListBasedOncategory();
                        SetNoTagLabelIfNeeded();
                        SetTagCount();
                    }
                }
            });
        }

        /// <summary>
        /// Rebuilds ScannedListInUI in ascending numeric TagType order; OrderBy is stable, so rows
        /// of the same type keep their arrival order. The collection is cleared and refilled rather
        /// than replaced, so bindings keep the same instance.
        /// </summary>
        public void SortListBasedOncategory()
        {
            if (scannedListInUI.Any())
            {
                var listToSort = scannedListInUI.OrderBy(x => (int)x.TagType).ToList();
                ScannedListInUI.Clear();
                foreach (var tag in listToSort)
                {
                    ScannedListInUI.Add(tag);
                }
            }
        }

        /// <summary>
        /// False when the list is null or empty.
        /// </summary>
        public bool IsScannedListAvailable()
        {
            return ScannedListInUI != null && ScannedListInUI.Count > 0;
        }

        /// <summary>
        /// Clears only the visible rows. discoveredTags and unAssociatedTags keep their entries, so
        /// tags already seen stay ignored until ResetListsAndLabels runs.
        /// </summary>
        public void ClearScannedList()
        {
            ScannedListInUI.Clear();
        }

        /// <summary>
        /// Full reset for a new session: clearing discoveredTags lets previously seen tags be added
        /// again, and the counters and no-tag label are recomputed from the now empty lists.
        /// </summary>
        public void ResetListsAndLabels()
        {
            discoveredTags?.Clear();
            unAssociatedTags?.Clear();
            ScannedListInUI?.Clear();
            SetTagCount();
            SetNoTagLabelIfNeeded();
        }

        /// <summary>
        /// The mode is also stored here because StartScanning and StopScanning test it to choose
        /// the Empower RFID path.
        /// </summary>
        public void SetScanMode(ScanModes selectedMode)
        {
            currentScanMode = selectedMode;
            scanManager.SetScanMode(selectedMode);
            ScanModeImage = scanManager.GetScanModeImage();
            AlterScanLabels();
        }

        public void PerformScanOperationOnScanClick()
        {
            if (!IsScanningInProgress)
            {
                StartScanning();
            }
            else
            {
                StopScanning();
            }
        }

        /// <summary>
        /// The flag is set before any await, so a second call during the Empower check returns
        /// without starting another scan.
        /// </summary>
        public async void StartScanning()
        {
            if (!IsScanningInProgress)
            {
                IsScanningInProgress = true;
                AlterScanLabels();

                // The Empower path is taken only on Android, only in RFID mode, and only when the
                // device check confirms it; every other case goes to ScanManager.
                bool isRfidEmpower = Device.RuntimePlatform == Device.Android && currentScanMode == ScanModes.RFID;
                if (isRfidEmpower)
                {
                    isRfidEmpower = await DependencyService.Get<IRFIDEmpower>().CheckEmpowerRFID();
                }

                if (isRfidEmpower)
                {
                    string time = DependencyService.Get<IUserDefaults>().GetScanTime();
                    // An empty setting falls back to 15 seconds.
                    if (string.IsNullOrEmpty(time))
                    {
                        time = 15.ToString();
                    }
                    // TryParse writes straight into ScanTime, so a non-numeric setting leaves it
                    // at 0 and the interval becomes zero.
                    Int32.TryParse(time, out ScanTime);
                    var interval = TimeSpan.FromSeconds(ScanTime);
                    // ScanTimer is given StopScanning as its action for this interval; a setting
                    // of "30" gives a 30-second interval.
                    timer = new ScanTimer(interval, StopScanning);
                    timer.StartTimer();
                    DependencyService.Get<IRFIDEmpower>().ScanWithAndroidEmpower(this);
                }
                else
                {
                    scanManager.StartScan();
                }
            }
        }

        /// <summary>
        /// Repeats the Android, RFID and Empower check from StartScanning to pick which backend to
        /// stop. The flag is cleared first, so a repeated call does nothing.
        /// </summary>
        public async void StopScanning()
        {
            if (IsScanningInProgress)
            {
                IsScanningInProgress = false;
                AlterScanLabels();

                bool isRfidEmpower = Device.RuntimePlatform == Device.Android && currentScanMode == ScanModes.RFID;
                if (isRfidEmpower)
                {
                    isRfidEmpower = await DependencyService.Get<IRFIDEmpower>().CheckEmpowerRFID();
                }

                if (isRfidEmpower)
                {
                    DependencyService.Get<IRFIDEmpower>().StopScan();
                }
                else
                {
                    scanManager.StopScan();
                }

            }
        }

        /// <summary>
        /// WorkerCount counts visible rows that are not unassociated, and TagCount counts all
        /// unassociated tags whether shown or not. With 3 worker rows and 2 unknown tags, hidden or
        /// shown, they read "3" and "2".
        /// </summary>
        public void SetTagCount()
        {
            WorkerCount = ScannedListInUI.Where(x => x.TagType != TagTypes.NonAssociatedTags).Count().ToString();
            TagCount = unAssociatedTags.Count.ToString();
        }

        /// <summary>
        /// While scanning, the text and colour come from ScanManager's stop values and the mode
        /// control is dimmed to 0.3 opacity. When idle, the start values return and the no-tag
        /// label is refreshed.
        /// </summary>
        private void AlterScanLabels()
        {
            if (IsScanningInProgress)
            {
                ScanText = scanManager.GetStopScanLabelText();
                ScanColor = Color.FromHex(scanManager.GetStopScanLabelColor());
                ScanModeOpacity = "0.3";
            }
            else
            {
                ScanText = scanManager.GetStartScanLabelText();
                ScanColor = Color.FromHex(scanManager.GetStartScanLabelColor());
                ScanModeOpacity = Constants.One;
                SetNoTagLabelIfNeeded();
            }
        }

        public bool CheckScanAvailability()
        {
            return scanManager.CheckScanAvailabilityOfMode();
        }

        public String GetScanUnAvailabilityMsg()
        {
            return scanManager.GetScanUnAvailabilityMsg();
        }

        /// <summary>
        /// Worker rows come from the visible list, but unassociated tags come from
        /// unAssociatedTags, so they are uploaded even when hidden.
        /// </summary>
        public async Task<bool> UploadAttendance()
        {
            List<ScanListItem> scannedTagList = new List<ScanListItem>();
            scannedTagList.AddRange(ScannedListInUI.Where(x => x.TagType != TagTypes.NonAssociatedTags).ToList());
            scannedTagList.AddRange(unAssociatedTags);
            return await scanManager.UploadAttendance(scannedTagList, channelSelected);
        }

        /// <summary>
        /// Finds the row by its FullName, then removes that Tag from the visible list, from
        /// unAssociatedTags and from discoveredTags, so a rescan can add it again. SingleOrDefault
        /// throws if two rows share the same Tag.
        /// </summary>
        public void DeleteItemFromList(string valueToDelete)
        {
            var itemToRemove = ScannedListInUI.FirstOrDefault(x => x.FullName.Equals(valueToDelete))?.Tag;

            ScannedListInUI.Remove(ScannedListInUI.SingleOrDefault(i => i.Tag.Equals(itemToRemove)));
            unAssociatedTags.Remove(unAssociatedTags.SingleOrDefault(i => i.Tag.Equals(itemToRemove)));
            var discoveredTag = discoveredTags.FirstOrDefault(x => x.TagID.Equals(itemToRemove));
            discoveredTags.Remove(discoveredTag);

            SetNoTagLabelIfNeeded();
            SetTagCount();
        }

        /// <summary>
        /// When scannedListInUI is null the comparison is false, so the label stays hidden.
        /// </summary>
        public void SetNoTagLabelIfNeeded()
        {
            NoTagAvailableVisiblity = scannedListInUI?.Count() == 0;
        }

        /// <summary>
        /// Exports the worker behind each visible row and, only while unassociated rows are shown,
        /// the raw Tag of each unassociated row, all as a WORKER sheet.
        /// </summary>
        public async Task ExportScannedList()
        {
            ExcelExporterUtil exporter = new ExcelExporterUtil();
            List<object> toExportList = new List<object>();

            var newlist = ScannedListInUI.Where(y => y.ScannedWorker != null).Select(x => x.ScannedWorker).ToList();
            toExportList.AddRange(newlist);

            if (isUnAssociatedTagsShown)
            {
                toExportList.AddRange(unAssociatedTags.Select(x => x.Tag));
            }

            await exporter.createExcelSheet(toExportList.Cast<object>().ToList(), ExportingDataModelType.WORKER);
        }
        
        /// <summary>
        /// Returns the live list, which may still be empty while GetAllowedTags is loading.
        /// </summary>
        public List<TagChannel> GetAllowedTagsForSelectedChannel()
        {
            return allowedTags;
        }
    }
}

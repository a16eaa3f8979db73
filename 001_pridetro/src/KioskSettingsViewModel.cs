/*
 * Holds kiosk settings for binding: a touch-free toggle, the zone list, and the chosen entry and
 * exit zones, with each setter raising its change notification. The zone list starts empty, and a
 * main-thread load queued by the constructor fills it.
 */
using System.Collections.Generic;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using pridetro.Models.ZoneDetails;

namespace pridetro
{
    public class KioskSettingsViewModel : ViewModel
    {
		private bool isTouchFreeModeChecked = false;
		public bool IsTouchFreeModeChecked { 
			get => isTouchFreeModeChecked;
			set
			{
				isTouchFreeModeChecked = value;
				OnPropertyChanged(nameof(IsTouchFreeModeChecked));
			}
		}

		private List<ZoneDetailObject> zoneList;
		public List<ZoneDetailObject> ZoneList
        { 
			get => zoneList;
			set
			{
				zoneList = value;
				OnPropertyChanged(nameof(ZoneList));
			}
		}

		/// <summary>
		/// Both chosen zones start as empty ZoneDetailObject instances rather than null.
		/// </summary>
		private ZoneDetailObject entryZoneSelected = new ZoneDetailObject();
        public ZoneDetailObject EntryZoneSelected
        { 
			get => entryZoneSelected;
			set
			{
				entryZoneSelected = value;
				OnPropertyChanged(nameof(EntryZoneSelected));
			}
		}

		private ZoneDetailObject exitZoneSelected = new ZoneDetailObject();
		public ZoneDetailObject ExitZoneSelected
		{
			get => exitZoneSelected;
			set
            {
                exitZoneSelected = value;
                OnPropertyChanged(nameof(ExitZoneSelected));
            }
		}

		public KioskSettingsViewModel()
		{
            // Writes the field rather than the property, so no notification is raised for this
            // empty list.
            zoneList = new List<ZoneDetailObject>();

			// Sets the property, so a change notification is raised and the ZoneList binding
			// shows the loaded zones.
			Device.BeginInvokeOnMainThread(async () =>
            {
                ZoneList = await new ZoneDetailsDAO().getZoneDetails();
            }); 
		}
    }
}

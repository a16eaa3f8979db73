using System;
using System.Collections.Generic;

using Xamarin.Forms;

namespace DalveNix
{
    /// <summary>
    /// A row of segments of which one is selected. Segments and selection are kept here and drive
    /// the native view once it is set; a tap on a segment updates SelectedIndex and runs Action.
    /// </summary>
    public class VeldariaFormsSegmentedControl : View
    {
        VeldariaFormsSegmentedControlView nativeObject = null;

        IList<string> segments = new List<string>();
        int selectedIndex = -1;

        /// <summary>
        /// Runs with the index of the segment the user selected, not when SelectedIndex is set in
        /// code.
        /// </summary>
        public Action<int> Action { get; set; }

        public IList<string> Segments
        {
            get { return segments; }
            set
            {
                // New segments start with nothing selected, as in the native view.
                segments = value ?? new List<string>();
                selectedIndex = -1;
                if (nativeObject != null)
                {
                    nativeObject.SetSegments(segments);
                }
            }
        }

        /// <summary>
        /// -1, or an index out of range, means no segment is selected.
        /// </summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                selectedIndex = value >= 0 && value < segments.Count ? value : -1;
                if (nativeObject != null)
                {
                    nativeObject.SelectedIndex = selectedIndex;
                }
            }
        }

        internal void SetNativeObject(VeldariaFormsSegmentedControlView theNativeObject)
        {
            if (nativeObject != null)
            {
                nativeObject.Action = null;
            }
            nativeObject = theNativeObject;
            if (nativeObject != null)
            {
                nativeObject.SetSegments(segments);
                nativeObject.SelectedIndex = selectedIndex;
                nativeObject.Action = (index) =>
                {
                    selectedIndex = index;
                    if (Action != null)
                    {
                        Action(index);
                    }
                };
            }
        }
    }
}

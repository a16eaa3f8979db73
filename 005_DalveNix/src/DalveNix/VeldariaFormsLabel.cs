using System;

using Xamarin.Forms;

namespace DalveNix
{
    /// <summary>
    /// Label that reports touches. The platform renderer passes each touch with its position in the
    /// label; InternalOnTouch gets the move since the touch began, as a popup's title row needs for
    /// dragging.
    /// </summary>
    public class VeldariaFormsLabel : Label
    {
        private double touchStartX;
        private double touchStartY;

        internal Action<GestureStatus, double, double> InternalOnTouch { get; set; }

        /// <summary>
        /// x and y are in layout units. For example, a touch that starts at (10, 5) and is now at
        /// (40, 25) reports a move of (30, 20).
        /// </summary>
        internal void OnTouch(GestureStatus gestureStatus, double x, double y) //--XAM
        {
            if (gestureStatus == GestureStatus.Started)
            {
                touchStartX = x;
                touchStartY = y;
            }
            if (InternalOnTouch != null)
            {
                InternalOnTouch(gestureStatus, x - touchStartX, y - touchStartY);
            }
        }
    }
}

/*
 * Wraps the TalviRio read-history view so it accepts a PrivoTia UgiTag, passing the wrapped
 * internalUgiTag to the base. ThemeColor forwards unchanged.
 */
using Android.Runtime;
using Android.Content;
using Android.Util;

namespace PrivoTia
{
    public class UgiTagReadHistoryView : TalviRio.UgiTagReadHistoryView
    {
        private UgiTag _displayTag;

        public UgiTagReadHistoryView(Context context, IAttributeSet attrs) : base(context,attrs) {
        }

        public UgiTag DisplayTag
        {
            get
            {
                return _displayTag;
            }

            set
            {
                _displayTag = value;
                // value must be non-null here, since internalUgiTag is read from it.
                base.DisplayTag = value.internalUgiTag;
            }
        }

        public override int ThemeColor
        {
            get
            {
                return base.ThemeColor;
            }

            set
            {
                base.ThemeColor = value;
            }
        }
    }
}

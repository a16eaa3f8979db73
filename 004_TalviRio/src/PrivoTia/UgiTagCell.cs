/*
 * Wraps the TalviRio tag cell so callers can pass it a PrivoTia UgiTag. The DisplayTag setter
 * keeps that wrapper for its getter and hands the wrapped internalUgiTag to the base cell. The
 * theme, title, detail and history members forward to the base unchanged.
 */
using Android.Runtime;
using Android.Content;
using Android.Util;

using Java.Lang;

namespace PrivoTia
{
    public class UgiTagCell : TalviRio.UgiTagCell
    {
        /// <summary>
        /// Holds the exact object last assigned, so the getter returns it rather than the base's
        /// inner tag.
        /// </summary>
        private UgiTag _displayTag;

        public UgiTagCell(Context context, IAttributeSet attrs) : base(context,attrs) {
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
                // value must be non-null, because its internalUgiTag is read before the base is
                // updated.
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

        public override string Title
        {
            get
            {
                return base.Title;
            }

            set
            {
                base.Title = value;
            }
        }

        public override string Detail
        {
            get
            {
                return base.Detail;
            }

            set
            {
                base.Detail = value;
            }
        }

        public override void UpdateHistoryView()
        {
            base.UpdateHistoryView();
        }
    }
}

using Xamarin.Forms;

using PrivoTia;

namespace DalveNix
{
    /// <summary>
    /// List cell for one tag, drawn by the native tag cell: title, detail line and the tag's read
    /// history. Cells are recycled, so each new native cell gets the values kept here.
    /// </summary>
    public class VeldariaFormsTagViewCell : ViewCell
    {
        UgiTagCell nativeObject = null;

        string title, detail;
        UgiTag tag = null;

        internal void SetNativeObject(UgiTagCell theNativeObject)
        {
            nativeObject = theNativeObject;
            if (nativeObject != null)
            {
                nativeObject.Title = title;
                nativeObject.Detail = detail;
                // The native cell cannot show a null tag, so a cell without one keeps no history.
                if (tag != null)
                {
                    nativeObject.DisplayTag = tag;
                }
            }
        }

        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                if (nativeObject != null)
                {
                    nativeObject.Title = value;
                }
            }
        }

        public string Detail
        {
            get { return detail; }
            set
            {
                detail = value;
                if (nativeObject != null)
                {
                    nativeObject.Detail = value;
                }
            }
        }

        public UgiTag Tag
        {
            get { return tag; }
            set
            {
                tag = value;
                if (nativeObject != null && tag != null)
                {
                    nativeObject.DisplayTag = tag;
                    nativeObject.UpdateHistoryView();
                }
            }
        }
    }
}

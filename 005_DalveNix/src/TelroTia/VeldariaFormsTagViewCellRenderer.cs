/*
 * Supplies a PrivoTia tag cell as the native view for each VeldariaFormsTagViewCell. It reuses
 * recycled cells and binds the Forms cell to whichever native cell is returned.
 */
using Xamarin.Forms.Platform.Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Xamarin.Forms;
using Android.Content.Res;
using Android.Graphics.Drawables;

using PrivoTia;
using TalviRio;
using DalveNix;

namespace TelroTia //--VELDARIA PLATFORM
{
    internal class VeldariaFormsTagViewCellRenderer : ViewCellRenderer
    {
        protected override Android.Views.View GetCellCore(Cell item, Android.Views.View convertView, ViewGroup parent, Context context)
        {
            // A recycled UgiTagCell keeps the theme color it was given when first created. Either
            // way, the item is rebound to the returned cell on every call.
            var tagCell = convertView as PrivoTia.UgiTagCell;
            if (tagCell == null)
            {
                tagCell = new PrivoTia.UgiTagCell(context, (IAttributeSet)null);
                // Walks the item's parents to find the page that owns the list.
                VeldariaFormsContentPage parentPage = UgiFormsUtil.GetParentOfType<VeldariaFormsContentPage>(item);
                // A cell outside a VeldariaFormsContentPage keeps the default theme color of the
                // tag cell.
                if (parentPage != null)
                {
                    // A page ThemeColor equal to NULL_COLOR is passed on as UgiUiUtil.NULL_COLOR.
                    tagCell.ThemeColor = PlatformSpecific.ColorToNative(parentPage.ThemeColor);
                }
            }
            (item as VeldariaFormsTagViewCell).SetNativeObject(tagCell);
            return tagCell;
        }
    }
}

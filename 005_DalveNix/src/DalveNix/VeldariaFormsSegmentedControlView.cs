/*
 * A horizontal RadioGroup whose radio buttons are drawn as the segments of a segmented control.
 * SetSegments rebuilds one button per label. SelectedIndex converts between the checked button's
 * id and its child position. CheckedChange reports selection changes through Action, except while
 * the SelectedIndex setter is running, which the inSet flag suppresses.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables.Shapes;

using PrivoTia;
using Android.Graphics.Drawables;
using Android.Content.Res;

namespace DalveNix
{
    public class VeldariaFormsSegmentedControlView : RadioGroup
    {
        public Action<int> Action { get; set; }

        /// <summary>
        /// True only while the SelectedIndex setter runs, so selecting in code does not call
        /// Action.
        /// </summary>
        private bool inSet;

        public VeldariaFormsSegmentedControlView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Orientation = Android.Widget.Orientation.Horizontal;
            SetBackgroundColor(Android.Graphics.Color.Transparent);
            SetPadding(0, 0, 0, 0);
            // Reports the index computed at the time of the event, or -1 when nothing is checked.
            CheckedChange += (object sender, CheckedChangeEventArgs eventArgs) =>
            {
                if (!inSet && Action != null)
                {
                    Action(SelectedIndex);
                }
            };
        }

        /// <summary>
        /// A radio button drawn as one segment, with rounded corners only on the outer ends of the
        /// row.
        /// </summary>
        private class SegmentedControlButton : RadioButton //--VELDARIA PLATFORM
        {
            public SegmentedControlButton(Context context, bool isFirst, bool isLast) : base(context)
            {
                // An empty state list replaces the default radio circle, leaving just the text and
                // background.
                SetButtonDrawable(new StateListDrawable());

                // 6 units, e.g. 12 pixels at density 2.
                float radius = PlatformSpecific.SizeToNative(6);
                // The eight values are x/y radius pairs for top-left, top-right, bottom-right and
                // bottom-left. The first segment rounds its left corners and the last its right
                // ones, a single segment rounds all four, and middle segments stay square.
                Android.Graphics.Drawables.Shapes.RoundRectShape round = new Android.Graphics.Drawables.Shapes.RoundRectShape(
                        new float[] { isFirst ? radius : 0, isFirst ? radius : 0, isLast ? radius : 0, isLast ? radius : 0,
                                      isLast ? radius : 0, isLast ? radius : 0, isFirst ? radius : 0, isFirst ? radius : 0 }, null, null);

                // From API 16 the background is a state list: white fill when unchecked, UI_COLOR
                // fill when checked, each layered under a 2-unit UI_COLOR outline.
                if ((int)global::Android.OS.Build.VERSION.SdkInt >= 16)
                {
                    ShapeDrawable buttonNotChecked = new ShapeDrawable(round);
                    buttonNotChecked.Paint.Color = global::Android.Graphics.Color.White;  //--VELDARIA PLATFORM
                    buttonNotChecked.Paint.SetStyle(Android.Graphics.Paint.Style.Fill);

                    ShapeDrawable buttonChecked = new ShapeDrawable(round);
                    buttonChecked.Paint.Color = new Android.Graphics.Color(PlatformSpecific.ColorToNative(VeldariaFormsCommon.UI_COLOR));
                    buttonChecked.Paint.SetStyle(Android.Graphics.Paint.Style.FillAndStroke);

                    ShapeDrawable border = new ShapeDrawable(round);
                    border.Paint.Color = new Android.Graphics.Color(PlatformSpecific.ColorToNative(VeldariaFormsCommon.UI_COLOR));
                    border.Paint.SetStyle(Android.Graphics.Paint.Style.Stroke);
                    border.Paint.StrokeWidth = PlatformSpecific.SizeToNative(2);

                    StateListDrawable stateBackground = new StateListDrawable();
                    stateBackground.AddState(new int[] { -Android.Resource.Attribute.StateChecked }, new LayerDrawable(new Android.Graphics.Drawables.Drawable[] { buttonNotChecked, border }));
                    stateBackground.AddState(new int[] { Android.Resource.Attribute.StateChecked }, new LayerDrawable(new Android.Graphics.Drawables.Drawable[] { buttonChecked, border }));

                    Background = stateBackground;
                }
                else
                {
                    // Below API 16 there is no shape or outline; the plain background color is
                    // switched on each check change.
                    CheckedChange += (object s, CheckedChangeEventArgs e) =>
                    {
                        if (Checked)
                        {
                            SetBackgroundColor(new Android.Graphics.Color(PlatformSpecific.ColorToNative(VeldariaFormsCommon.UI_COLOR)));
                        }
                        else
                        {
                            SetBackgroundColor(global::Android.Graphics.Color.White);
                        }
                    };
                }
                // Dividing by the scale cancels the multiplication, e.g. 14/3 x 3 = 14 at density
                // 3, so TextSize receives 14 at any density.
                TextSize = PlatformSpecific.SizeToNative(14f / (float)VeldariaForms.DisplayScale);
                // 14 units of horizontal and 7 units of vertical padding, truncated to whole
                // pixels.
                SetPadding((int)PlatformSpecific.SizeToNative(14), (int)PlatformSpecific.SizeToNative(7), (int)PlatformSpecific.SizeToNative(14), (int)PlatformSpecific.SizeToNative(7));
            }
        }

        public int SelectedIndex
        {
            get
            {
                // -1 means no button is checked.
                if (CheckedRadioButtonId != -1)
                {
                    View v = FindViewById(CheckedRadioButtonId);
                    // The position among the children is the segment index.
                    return IndexOfChild(v);
                }
                return -1;
            }
            set
            {
                // -1, or an index with no child (e.g. 5 with three segments), clears the selection
                // through Check(-1).
                inSet = true;
                if (value != -1)
                {
                    View v = GetChildAt(value);
                    if (v != null)
                    {
                        Check(v.Id);
                        inSet = false;
                        return;
                    }
                }
                Check(-1);
                inSet = false;
            }
        }

        public void SetSegments(IList<string> segments)
        {
            // Removing the old buttons also drops the current selection.
            RemoveAllViews();

            for (int i = 0; i < segments.Count; i++)
            {
                // An empty list leaves no buttons. For one label, i is both first and last, so all
                // corners are rounded.
                SegmentedControlButton button = new SegmentedControlButton(Context, i == 0, i == segments.Count - 1);
                button.Text = segments[i];
                // Text is white on the checked UI_COLOR fill and UI_COLOR on the white unchecked
                // fill.
                button.SetTextColor(new ColorStateList(new int[][] {
                           new int[]{Android.Resource.Attribute.StateChecked},new int[]{-Android.Resource.Attribute.StateChecked}},
                           new int[]{(int)global::Android.Graphics.Color.White, PlatformSpecific.ColorToNative(VeldariaFormsCommon.UI_COLOR)}));
                AddView(button);
            }
        }
    }
}

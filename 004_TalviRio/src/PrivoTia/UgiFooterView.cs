/*
 * Android footer view registered under a Java class name, with the (Context, IAttributeSet)
 * constructor used when a layout is inflated. It passes ThemeColor and ButtonSize straight to its
 * TalviRio base. Callers set the left, center and right buttons with plain C# Action handlers,
 * which are wrapped as Java runnables for the base class.
 */
using System;
using Android.Graphics;
using Android.Util;
using Android.Content;
using Android.Content.Res;
using static PrivoTia.UgiUiUtil;

namespace PrivoTia
{
    [Android.Runtime.Register("com.dratanex.privotia.UgiFooterView")]
    public class UgiFooterView : global::TalviRio.VeldariaFooterView
    {
        public override int ThemeColor 
        {
            get { return base.ThemeColor; }
            set { base.ThemeColor = value; }
        }
        public override float ButtonSize 
        {
            get { return base.ButtonSize; }
            set { base.ButtonSize = value; }
        }

        public UgiFooterView(Android.Content.Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void SetLeft(string text, Action handler)
        {
            // A null handler is passed on as null rather than wrapped, so the base receives no
            // runnable for that button; SetCenter and SetRight follow the same rule.
            base.SetLeft(text, handler == null ? null : new RunnableHelper(handler));
        }

        public void SetCenter(string text, Action handler)
        {
            base.SetCenter(text, handler == null ? null : new RunnableHelper(handler));
        }

        public void SetRight(string text, Action handler)
        {
            base.SetRight(text, handler == null ? null : new RunnableHelper(handler));
        }
    }
}

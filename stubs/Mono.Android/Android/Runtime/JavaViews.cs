// Stands in for the Java side of the reader SDK's views that the control library shows
// (com.dratanex.api's VeldariaTitleView and VeldariaFooterView, both LinearLayouts), called members
// only. As those views do, they keep the title and the footer's left, centre and right button
// titles and actions set on them and show them as child views: the title as a text view, each
// footer button that has a title as a button whose click runs the Runnable handed over.
using System;
using System.Runtime.CompilerServices;
using Android.Views;
using Android.Widget;

namespace Android.Runtime
{
	internal static unsafe class JavaViews
	{
		sealed class Footer
		{
			internal readonly Button[] Buttons = new Button[3];
			// Held as the Java view holds them, which keeps their managed peers alive.
			internal readonly Java.Lang.IRunnable[] Actions = new Java.Lang.IRunnable[3];
		}

		static readonly ConditionalWeakTable<ViewGroup, TextView> titles = new ConditionalWeakTable<ViewGroup, TextView>();
		static readonly ConditionalWeakTable<ViewGroup, Footer> footers = new ConditionalWeakTable<ViewGroup, Footer>();

		/// <summary>
		/// Runs the view's Java method; self is the view's managed peer.
		/// </summary>
		internal static void Run(object self, string className, string name, JValue* args)
		{
			if (!(self is ViewGroup view))
				return;
			switch (className + "." + name)
			{
				case "com/dratanex/api/VeldariaTitleView.setTheTitle":
					SetTitle(view, (string)Argument(args, 0));
					break;
				case "com/dratanex/api/VeldariaFooterView.setLeft":
					SetButton(view, 0, (string)Argument(args, 0), Argument(args, 1) as Java.Lang.IRunnable);
					break;
				case "com/dratanex/api/VeldariaFooterView.setCenter":
					SetButton(view, 1, (string)Argument(args, 0), Argument(args, 1) as Java.Lang.IRunnable);
					break;
				case "com/dratanex/api/VeldariaFooterView.setRight":
					SetButton(view, 2, (string)Argument(args, 0), Argument(args, 1) as Java.Lang.IRunnable);
					break;
			}
		}

		/// <summary>
		/// What an object argument stands for: the Java string, or the peer of the object.
		/// </summary>
		static object Argument(JValue* args, int index)
		{
			return JavaHeap.Managed(*(IntPtr*)(args + index));
		}

		static void SetTitle(ViewGroup view, string title)
		{
			if (!titles.TryGetValue(view, out var text))
			{
				titles.Add(view, text = new TextView(view.Context));
				view.AddView(text);
			}
			text.Text = title;
		}

		static void SetButton(ViewGroup view, int slot, string title, Java.Lang.IRunnable action)
		{
			var footer = footers.GetValue(view, _ => new Footer());
			footer.Actions[slot] = action;
			if (footer.Buttons[slot] == null)
			{
				footer.Buttons[slot] = new Button(view.Context);
				footer.Buttons[slot].Click += (sender, e) => footer.Actions[slot]?.Run();
			}
			footer.Buttons[slot].Text = title;
			// A button without a title is not shown.
			view.RemoveAllViews();
			foreach (var button in footer.Buttons)
				if (button?.Text != null)
					view.AddView(button);
		}
	}
}

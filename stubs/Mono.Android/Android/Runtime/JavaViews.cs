// Stands in for the Java side of the reader SDK's views that the control library shows
// (com.dratanex.api's VeldariaTitleView and VeldariaFooterView, both LinearLayouts), called members
// only. As those views do, they keep the title and the footer's left, centre and right button
// titles and actions set on them and show them as child views: the title as a text view, each
// footer button that has a title as a button whose click runs the Runnable handed over.
using System.Runtime.CompilerServices;
using Android.Views;
using Android.Widget;

namespace Android.Runtime
{
	internal static class JavaViews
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
		/// Gives JavaCode the views' methods; self's managed peer is the view.
		/// </summary>
		internal static void Define()
		{
			const string TitleAndAction = "(Ljava/lang/String;Ljava/lang/Runnable;)V";
			JavaCode.Define("com/dratanex/api/VeldariaTitleView", null, null,
				("setTheTitle.(Ljava/lang/String;)V", (self, args) => SetTitle(View(self), Text(args[0]))));
			JavaCode.Define("com/dratanex/api/VeldariaFooterView", null, null,
				("setLeft." + TitleAndAction, (self, args) => SetButton(View(self), 0, Text(args[0]), Action(args[1]))),
				("setCenter." + TitleAndAction, (self, args) => SetButton(View(self), 1, Text(args[0]), Action(args[1]))),
				("setRight." + TitleAndAction, (self, args) => SetButton(View(self), 2, Text(args[0]), Action(args[1]))));
		}

		static ViewGroup View(JavaHeap.JavaInstance self) => (ViewGroup)JavaCode.Peer(self);

		static string Text(object argument) => (string)JavaCode.Peer((JavaHeap.JavaInstance)argument);

		static Java.Lang.IRunnable Action(object argument) => JavaCode.Peer((JavaHeap.JavaInstance)argument) as Java.Lang.IRunnable;

		static object SetTitle(ViewGroup view, string title)
		{
			if (!titles.TryGetValue(view, out var text))
			{
				titles.Add(view, text = new TextView(view.Context));
				view.AddView(text);
			}
			text.Text = title;
			return null;
		}

		static object SetButton(ViewGroup view, int slot, string title, Java.Lang.IRunnable action)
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
			return null;
		}
	}
}

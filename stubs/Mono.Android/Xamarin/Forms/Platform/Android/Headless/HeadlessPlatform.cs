// Stands in for the Platform of Xamarin.Forms.Platform.Android, without a display: it shows the
// application's pages (renderers made, pages platform-enabled, Appearing and Disappearing sent),
// keeps the modal stack, opens alerts and action sheets, and renders the screen as text. It also
// offers the hooks that other stand-ins of the device call (progress dialog, toasts, dialogs, the
// camera).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.Runtime;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public static class HeadlessPlatform
	{
		static readonly ModalNavigation modals = new ModalNavigation();
		static readonly List<Dialog> dialogs = new List<Dialog>();
		static readonly ConditionalWeakTable<Element, object> watched = new ConditionalWeakTable<Element, object>();
		static readonly ConditionalWeakTable<VisualElement, object> renderers = new ConditionalWeakTable<VisualElement, object>();
		static readonly object NoRenderer = new object();
		static readonly object subscriber = new object();
		static readonly object gate = new object();
		static List<Page> shown = new List<Page>();
		static FormsApplicationActivity activity;
		static Application application;
		static bool subscribed;
		static bool refreshing;
		static bool refreshPosted;
		static VisualElement focused;
		static string progress;
		static string toast;
		static string screen = "";
		static List<ScreenItem> items = new List<ScreenItem>();

		static HeadlessPlatform()
		{
			AndroidDevice.StateChanged += Invalidate;
		}

		/// <summary>
		/// Raised on the main thread with the new screen text whenever what the screen shows changes.
		/// </summary>
		public static event Action<string> ScreenChanged;

		/// <summary>
		/// Raised on the main thread with the path of an image held in front of the camera while
		/// no camera app was asked for a picture; camera scanner views decode it.
		/// </summary>
		public static event Action<string> CameraImage;

		/// <summary>
		/// The screen as last rendered.
		/// </summary>
		public static string Screen => screen;

		public static Application Application => application;

		/// <summary>
		/// The pages shown, from the root (the top modal page or the main page) to the page in front.
		/// </summary>
		public static IReadOnlyList<Page> ShownPages => shown;

		internal static IReadOnlyList<ScreenItem> Items => items;

		internal static IReadOnlyList<Dialog> Dialogs => dialogs;

		/// <summary>
		/// Shows a progress dialog with the title until HideProgress.
		/// </summary>
		public static void ShowProgress(string title)
		{
			progress = title ?? "";
			Invalidate();
		}

		public static void HideProgress()
		{
			progress = null;
			Invalidate();
		}

		internal static string Progress => progress;

		/// <summary>
		/// Shows a toast until the next command of the device console.
		/// </summary>
		public static void ShowToast(string text)
		{
			toast = text;
			Invalidate();
		}

		internal static string Toast => toast;

		/// <summary>
		/// Opens a dialog with the buttons; the task ends with the button chosen, or null when the
		/// dialog is dismissed with Back.
		/// </summary>
		public static Task<string> ShowDialog(string title, string message, params string[] buttons)
		{
			var done = new TaskCompletionSource<string>();
			Open(new Dialog("dialog", title, message, buttons, choice => done.TrySetResult(choice)));
			return done.Task;
		}

		internal static void RaiseCameraImage(string file)
		{
			AndroidDevice.Invoke(() => CameraImage?.Invoke(file));
		}

		internal static bool HasCameraView => CameraImage != null;

		internal static void Attach(FormsApplicationActivity host, Application app)
		{
			if (application != null && application != app)
				application.PropertyChanged -= ApplicationPropertyChanged;
			activity = host;
			if (application != app)
			{
				application = app;
				app.PropertyChanged += ApplicationPropertyChanged;
				modals.Clear();
			}
			app.NavigationProxy.Inner = modals;
			if (!subscribed)
			{
				subscribed = true;
				MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (page, args) =>
				{
					var buttons = args.Accept != null ? new[] { args.Accept, args.Cancel } : new[] { args.Cancel };
					Open(new Dialog("alert", args.Title, args.Message, buttons, choice => args.SetResult(choice != null && choice == args.Accept)));
				});
				MessagingCenter.Subscribe<Page, ActionSheetArguments>(subscriber, Page.ActionSheetSignalName, (page, args) =>
				{
					var buttons = new List<string>();
					if (args.Destruction != null)
						buttons.Add(args.Destruction);
					buttons.AddRange(args.Buttons ?? Enumerable.Empty<string>());
					if (args.Cancel != null)
						buttons.Add(args.Cancel);
					Open(new Dialog("actionsheet", args.Title, null, buttons, args.SetResult));
				});
				MessagingCenter.Subscribe<Page, bool>(subscriber, Page.BusySetSignalName, (page, busy) => Invalidate());
			}
			// Renderers are made at once, as the Android platform makes them when the application is
			// loaded; the page shows once the activity's window is up, after the lifecycle calls now running.
			foreach (var page in Chain())
				Show(page);
			Invalidate();
		}

		internal static void Detach(FormsApplicationActivity host)
		{
			if (activity != host)
				return;
			activity = null;
			Transition(new List<Page>());
			Invalidate();
		}

		internal static void Quit()
		{
			activity?.Finish();
		}

		static void ApplicationPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName != nameof(Application.MainPage))
				return;
			// A new main page replaces the whole navigation, modal pages included.
			modals.Clear();
			RefreshNow();
		}

		static void Open(Dialog dialog)
		{
			if (!global::Android.OS.Looper.MainLooper.IsCurrentThread)
			{
				AndroidDevice.Post(() => Open(dialog));
				return;
			}
			dialogs.Add(dialog);
			Invalidate();
		}

		internal static void Close(Dialog dialog, string choice)
		{
			dialogs.Remove(dialog);
			dialog.Complete(choice);
			Invalidate();
		}

		/// <summary>
		/// Routes the Back key: an open dialog is dismissed; then the top modal page or the main
		/// page may handle it (a NavigationPage pops); a modal page that does not is popped. False
		/// when nothing handled it, so the activity finishes.
		/// </summary>
		internal static bool SendBackButtonPressed(FormsApplicationActivity host)
		{
			if (dialogs.Count > 0)
			{
				Close(dialogs[dialogs.Count - 1], null);
				return true;
			}
			if (global::Android.App.ProgressDialog.BackPressed())
				return true;
			if (host != activity || application == null)
				return false;
			if (modals.Stack.Count > 0)
			{
				var top = modals.Stack[modals.Stack.Count - 1];
				if (!top.SendBackButtonPressed())
					application.NavigationProxy.PopModalAsync();
				return true;
			}
			return application.MainPage?.SendBackButtonPressed() ?? false;
		}

		/// <summary>
		/// Asks for a refresh of the screen on the main thread, once for many changes.
		/// </summary>
		internal static void Invalidate()
		{
			lock (gate)
			{
				if (refreshPosted || global::Android.OS.Looper.MainLooper == null)
					return;
				refreshPosted = true;
			}
			AndroidDevice.Post(Refresh);
		}

		/// <summary>
		/// Refreshes at once when on the main thread, so that navigation shows the new page (and
		/// sends Appearing) before the navigating code goes on, as the Android platform does.
		/// </summary>
		static void RefreshNow()
		{
			if (global::Android.OS.Looper.MainLooper?.IsCurrentThread == true && !refreshing)
				Refresh();
			else
				Invalidate();
		}

		static void Refresh()
		{
			lock (gate)
				refreshPosted = false;
			if (refreshing)
			{
				Invalidate();
				return;
			}
			refreshing = true;
			try
			{
				var chain = activity != null && AndroidDevice.ForegroundActivity == activity ? Chain() : activity != null ? shown : new List<Page>();
				foreach (var page in chain)
					Show(page);
				Transition(chain);
				if (chain.Count > 0)
					Layout(chain[0]);
				var rendered = ScreenText.Render(activity, chain);
				items = rendered.Items;
				if (rendered.Text != screen)
				{
					screen = rendered.Text;
					ScreenChanged?.Invoke(screen);
				}
			}
			finally
			{
				refreshing = false;
			}
		}

		/// <summary>
		/// Renders the screen now (on the main thread) and returns it.
		/// </summary>
		public static string RenderScreen()
		{
			AndroidDevice.Invoke(Refresh);
			return screen;
		}

		/// <summary>
		/// Renders the screen and lets the toast and passing events go, as they have been seen.
		/// </summary>
		internal static string RenderScreenOnce()
		{
			string shown = null;
			AndroidDevice.Invoke(() =>
			{
				Refresh();
				shown = screen;
				toast = null;
				AndroidDevice.ClearNotices();
			});
			return shown;
		}

		static List<Page> Chain()
		{
			var chain = new List<Page>();
			Page page = modals.Stack.Count > 0 ? modals.Stack[modals.Stack.Count - 1] : application?.MainPage;
			while (page != null && !chain.Contains(page))
			{
				chain.Add(page);
				switch (page)
				{
					case FlyoutPage flyout:
						page = flyout.Detail;
						break;
					case IPageContainer<Page> container:
						page = container.CurrentPage;
						break;
					default:
						page = null;
						break;
				}
			}
			return chain;
		}

		static void Transition(List<Page> chain)
		{
			var before = shown;
			shown = chain;
			for (int i = before.Count - 1; i >= 0; i--)
				if (!chain.Contains(before[i]))
					Guard(((IPageController)before[i]).SendDisappearing);
			foreach (var page in chain)
				if (!before.Contains(page))
					Guard(((IPageController)page).SendAppearing);
		}

		static void Layout(Page root)
		{
			var size = Device.Info.ScaledScreenSize;
			var bounds = new Rectangle(0, 0, size.Width, size.Height);
			if (root.Bounds != bounds)
				Guard(() => root.Layout(bounds));
		}

		/// <summary>
		/// Makes a page ready to show: watched for navigation, renderers made for it and its content.
		/// </summary>
		static void Show(Page page)
		{
			if (page is NavigationPage navigation && !watched.TryGetValue(navigation, out _))
			{
				navigation.Pushed += (s, e) => RefreshNow();
				navigation.Popped += (s, e) => RefreshNow();
				navigation.PoppedToRoot += (s, e) => RefreshNow();
				var controller = (INavigationPageController)navigation;
				controller.InsertPageBeforeRequested += (s, e) => Invalidate();
				controller.RemovePageRequested += (s, e) => Invalidate();
			}
			if (page is MultiPage<Page> multi && !watched.TryGetValue(multi, out _))
				multi.CurrentPageChanged += (s, e) => RefreshNow();
			if (page is FlyoutPage flyout && !watched.TryGetValue(flyout, out _))
				flyout.IsPresentedChanged += (s, e) => Invalidate();
			Prepare(page);
			if (page is FlyoutPage flyoutPage && flyoutPage.Flyout != null)
				Prepare(flyoutPage.Flyout);
		}

		/// <summary>
		/// Renderers, platform enabling and change watching for the element and its visual children
		/// (pages stop at their own content).
		/// </summary>
		internal static void Prepare(Element element)
		{
			if (element is VisualElement visual)
			{
				Watch(visual);
				EnsureRenderer(visual);
			}
			if (element is IPageContainer<Page> || element is FlyoutPage)
				return;
			foreach (var child in ((IElementController)element).LogicalChildren)
				if (!(child is Page))
					Prepare(child);
		}

		internal static void Watch(Element element)
		{
			if (watched.TryGetValue(element, out _))
				return;
			watched.Add(element, null);
			element.PropertyChanged += ElementPropertyChanged;
			element.ChildAdded += (s, e) => Invalidate();
			element.ChildRemoved += (s, e) => Invalidate();
			if (element is VisualElement visual)
				visual.FocusChangeRequested += (s, e) =>
				{
					if (e.Focus)
						Focus(visual);
					else if (focused == visual)
						Unfocus();
					e.Result = true;
				};
		}

		/// <summary>
		/// Gives the element the input focus, taking it from the element that had it.
		/// </summary>
		internal static void Focus(VisualElement element)
		{
			if (focused == element && element.IsFocused)
				return;
			Unfocus();
			focused = element;
			((IElementController)element).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
		}

		internal static void Unfocus()
		{
			var element = focused;
			focused = null;
			if (element != null && element.IsFocused)
				((IElementController)element).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
		}

		static void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "X":
				case "Y":
				case "Width":
				case "Height":
				case "Bounds":
				case "Renderer":
					return;
			}
			Invalidate();
		}

		/// <summary>
		/// Makes the renderer registered for the element (an app's exported one or a built-in one),
		/// once; every shown element is platform-enabled.
		/// </summary>
		internal static void EnsureRenderer(VisualElement element)
		{
			if (renderers.TryGetValue(element, out _))
				return;
			renderers.Add(element, NoRenderer);
			element.IsPlatformEnabled = true;
			Type type = Registrar.Registered.GetHandlerTypeForObject(element);
			if (type == null || !typeof(IVisualElementRenderer).IsAssignableFrom(type))
				return;
			Guard(() =>
			{
				var context = activity ?? Forms.Context;
				var constructor = type.GetConstructor(new[] { typeof(global::Android.Content.Context) });
				var renderer = (IVisualElementRenderer)(constructor != null ? constructor.Invoke(new object[] { context }) : Activator.CreateInstance(type));
				renderers.AddOrUpdate(element, renderer);
				renderer.SetElement(element);
			});
		}

		internal static IVisualElementRenderer GetRenderer(VisualElement element)
		{
			return renderers.TryGetValue(element, out var renderer) ? renderer as IVisualElementRenderer : null;
		}

		/// <summary>
		/// Runs code of the app; an exception is the app's crash, reported and survived.
		/// </summary>
		internal static void Guard(Action action)
		{
			try
			{
				action();
			}
			catch (Exception e)
			{
				AndroidDevice.ReportCrash(e is System.Reflection.TargetInvocationException t && t.InnerException != null ? t.InnerException : e);
			}
		}

		internal sealed class Dialog
		{
			internal Dialog(string kind, string title, string message, IReadOnlyList<string> buttons, Action<string> complete)
			{
				Kind = kind;
				Title = title;
				Message = message;
				Buttons = buttons;
				Complete = complete;
			}

			internal string Kind { get; }

			internal string Title { get; }

			internal string Message { get; }

			internal IReadOnlyList<string> Buttons { get; }

			internal Action<string> Complete { get; }
		}

		/// <summary>
		/// The modal stack of the application (its NavigationProxy's inner navigation), as the
		/// Android platform keeps it. Only modal navigation is global on Android.
		/// </summary>
		sealed class ModalNavigation : INavigation
		{
			internal readonly List<Page> Stack = new List<Page>();

			public IReadOnlyList<Page> ModalStack => Stack.ToList();

			public IReadOnlyList<Page> NavigationStack => new List<Page>();

			internal void Clear()
			{
				Stack.Clear();
			}

			public Task PushModalAsync(Page page)
			{
				return PushModalAsync(page, true);
			}

			public Task PushModalAsync(Page page, bool animated)
			{
				Stack.Add(page);
				RefreshNow();
				return Task.CompletedTask;
			}

			public Task<Page> PopModalAsync()
			{
				return PopModalAsync(true);
			}

			public Task<Page> PopModalAsync(bool animated)
			{
				if (Stack.Count == 0)
					throw new InvalidOperationException("PopModalAsync failed because modal stack is currently empty.");
				var page = Stack[Stack.Count - 1];
				Stack.RemoveAt(Stack.Count - 1);
				RefreshNow();
				return Task.FromResult(page);
			}

			static InvalidOperationException Global(string method)
			{
				return new InvalidOperationException(method + " is not supported globally on Android, please use a NavigationPage.");
			}

			public void InsertPageBefore(Page page, Page before) => throw Global("InsertPageBefore");

			public Task<Page> PopAsync() => throw Global("PopAsync");

			public Task<Page> PopAsync(bool animated) => throw Global("PopAsync");

			public Task PopToRootAsync() => throw Global("PopToRootAsync");

			public Task PopToRootAsync(bool animated) => throw Global("PopToRootAsync");

			public Task PushAsync(Page page) => throw Global("PushAsync");

			public Task PushAsync(Page page, bool animated) => throw Global("PushAsync");

			public void RemovePage(Page page) => throw Global("RemovePage");
		}
	}
}

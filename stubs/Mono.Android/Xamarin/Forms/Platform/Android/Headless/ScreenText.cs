// Part of the headless Forms platform of the stand-in device: renders what the phone shows as
// text. Each visible element gets a number in a depth-first walk; the device console's commands
// name elements by these numbers. Inside a view drawn by a custom renderer, the native texts,
// buttons and radio buttons it holds are numbered too.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
	/// <summary>
	/// One numbered thing on the screen: an element, a list row, a toolbar item, a tab or a native
	/// view that a custom renderer drew.
	/// </summary>
	sealed class ScreenItem
	{
		internal int Number;
		internal string Kind;
		internal string Name;
		internal string Text;
		internal Element Element;
		internal ListView List;
		internal int Group = -1;
		internal int Row = -1;
		internal Cell Cell;
		internal ToolbarItem Toolbar;
		internal Page Tab;
		internal FlyoutPage Flyout;
		internal global::Android.Views.View Native;
	}

	sealed class ScreenText
	{
		/// <summary>
		/// Rows of a list beyond this many are summed up in one line.
		/// </summary>
		internal static int MaxListRows = 100;

		static readonly Dictionary<Type, FieldInfo[]> FieldCache = new Dictionary<Type, FieldInfo[]>();
		readonly StringBuilder text = new StringBuilder();
		readonly List<ScreenItem> items = new List<ScreenItem>();

		internal string Text => text.ToString();

		internal List<ScreenItem> Items => items;

		internal static ScreenText Render(FormsApplicationActivity host, IReadOnlyList<Page> chain)
		{
			var screen = new ScreenText();
			var foreground = AndroidDevice.ForegroundActivity;
			if (foreground == null)
				screen.Line(0, AndroidDevice.CameraCaptureRequested
					? "== camera: waiting for a picture (camera FILE, or back to cancel) =="
					: "== home screen: no app running ==");
			else if (foreground != host || chain.Count == 0)
				screen.Line(0, "== activity " + foreground.GetType().Name + Content(foreground) + " ==");
			else
				screen.Pages(chain);
			screen.Overlays();
			return screen;
		}

		static string Content(global::Android.App.Activity activity)
		{
			if (activity.ContentView is int layout)
			{
				var field = activity.GetType().Assembly.GetTypes()
					.Where(t => t.Name == "Layout" && t.DeclaringType?.Name == "Resource")
					.SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static))
					.FirstOrDefault(f => f.FieldType == typeof(int) && (int)f.GetValue(null) == layout);
				return ": layout " + (field?.Name ?? "0x" + layout.ToString("x"));
			}
			return "";
		}

		void Line(int depth, string line)
		{
			text.Append(' ', depth * 2).Append(line).Append('\n');
		}

		/// <summary>
		/// An unnumbered line among the numbered ones, indented as they are.
		/// </summary>
		void Note(int depth, string line)
		{
			Line(depth + 2, line);
		}

		void Item(int depth, ScreenItem item, string kind, string value)
		{
			item.Number = items.Count + 1;
			item.Kind = kind;
			items.Add(item);
			var line = new StringBuilder();
			line.Append(item.Number.ToString(CultureInfo.InvariantCulture).PadLeft(3)).Append(' ');
			line.Append(' ', depth * 2).Append(kind);
			if (item.Name != null)
				line.Append(' ').Append(item.Name);
			if (value != null)
				line.Append(": ").Append(value);
			text.Append(line).Append('\n');
		}

		void Pages(IReadOnlyList<Page> chain)
		{
			Page front = chain[chain.Count - 1];
			var title = new StringBuilder("==");
			foreach (var page in chain)
				title.Append(page == chain[0] ? " " : " > ").Append(page.GetType().Name);
			string heading = front.Title ?? chain.Select(p => p.Title).LastOrDefault(t => !string.IsNullOrEmpty(t));
			if (!string.IsNullOrEmpty(heading))
				title.Append(" \"").Append(heading).Append('"');
			if (chain[0].Parent is Application && chain[0] != HeadlessPlatform.Application?.MainPage)
				title.Append(" (modal)");
			var navigation = chain.OfType<NavigationPage>().LastOrDefault();
			if (navigation != null && ((INavigationPageController)navigation).StackDepth > 1 && NavigationPage.GetHasBackButton(front))
				title.Append(" [back]");
			title.Append(" ==");
			Line(0, title.ToString());
			foreach (var page in chain)
			{
				if (page is TabbedPage tabs)
					foreach (var child in tabs.Children)
						Item(0, new ScreenItem { Tab = child, Text = child.Title }, "tab", Quote(child.Title) + (child == tabs.CurrentPage ? " [current]" : ""));
				if (page is FlyoutPage flyout)
				{
					Item(0, new ScreenItem { Flyout = flyout, Text = "menu" }, "menu", flyout.IsPresented ? "open" : "closed");
					if (flyout.IsPresented && flyout.Flyout != null)
						Walk(flyout.Flyout, 1, null);
				}
			}
			foreach (var page in chain.Reverse())
				foreach (var toolbar in page.ToolbarItems)
					Item(0, new ScreenItem { Toolbar = toolbar, Text = toolbar.Text }, "toolbar", Quote(toolbar.Text) + (toolbar.IsEnabled ? "" : " [disabled]"));
			if (front.IsBusy)
				Note(0, "[busy]");
			Walk(front, 0, null);
		}

		/// <summary>
		/// Prints the element's visible contents; layouts print nothing of their own unless a tap
		/// gesture makes them a target.
		/// </summary>
		void Walk(Element element, int depth, Cell cell)
		{
			if (element is VisualElement visual)
			{
				if (!visual.IsVisible)
					return;
				HeadlessPlatform.Watch(visual);
				HeadlessPlatform.EnsureRenderer(visual);
			}
			var item = new ScreenItem { Element = element, Name = NameOf(element), Cell = cell };
			string state = element is VisualElement v && !v.IsEnabled ? " [disabled]" : "";
			string tap = HasTap(element) ? " [tap]" : "";
			switch (element)
			{
				case Label label:
					item.Text = LabelText(label);
					Item(depth, item, "label", Quote(item.Text) + tap);
					return;
				case Button button:
					item.Text = button.Text;
					Item(depth, item, "button", Quote(button.Text) + state);
					return;
				case ImageButton imageButton:
					Item(depth, item, "imagebutton", Source(imageButton.Source) + state);
					return;
				case Entry entry:
					item.Name = item.Name ?? NullIfEmpty(entry.Placeholder);
					item.Text = entry.Text;
					Item(depth, item, "entry", Input(entry.Text, entry.Placeholder, entry.IsPassword) + (entry.IsReadOnly ? " [readonly]" : "") + state);
					return;
				case Editor editor:
					item.Text = editor.Text;
					Item(depth, item, "editor", Input(editor.Text, editor.Placeholder, false) + state);
					return;
				case SearchBar search:
					item.Text = search.Text;
					Item(depth, item, "search", Input(search.Text, search.Placeholder, false) + state);
					return;
				case Switch toggle:
					Item(depth, item, "switch", (toggle.IsToggled ? "on" : "off") + state);
					return;
				case CheckBox check:
					Item(depth, item, "checkbox", (check.IsChecked ? "on" : "off") + state);
					return;
				case Picker picker:
					Item(depth, item, "picker", PickerText(picker) + state);
					return;
				case DatePicker date:
					Item(depth, item, "date", date.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + state);
					return;
				case TimePicker time:
					Item(depth, item, "time", time.Time.ToString(@"hh\:mm", CultureInfo.InvariantCulture) + state);
					return;
				case Slider slider:
					Item(depth, item, "slider", Number(slider.Value) + " (" + Number(slider.Minimum) + ".." + Number(slider.Maximum) + ")" + state);
					return;
				case Stepper stepper:
					Item(depth, item, "stepper", Number(stepper.Value) + state);
					return;
				case ProgressBar bar:
					Item(depth, item, "progress", Math.Round(bar.Progress * 100).ToString(CultureInfo.InvariantCulture) + "%");
					return;
				case ActivityIndicator indicator:
					if (indicator.IsRunning)
						Item(depth, item, "activity", "running");
					return;
				case Image image:
					if (image.Source != null || tap.Length > 0)
						Item(depth, item, "image", Source(image.Source) + tap);
					return;
				case WebView web:
					var native = HeadlessPlatform.GetRenderer(web) is WebViewRenderer renderer ? renderer.Control : null;
					Item(depth, item, "web", native?.Location ?? (web.Source as UrlWebViewSource)?.Url ?? "(blank)");
					return;
				case ListView list:
					List(list, item, depth, state);
					return;
				case ItemsView collection:
					Item(depth, item, "items", Count(collection.ItemsSource) + " items");
					return;
			}
			var children = Children(element).ToList();
			if (element is View && !(element is Layout) && !(element is BoxView) && children.Count == 0)
			{
				// A view the screen knows no better, such as a camera scanner view, with what its
				// renderer drew.
				Item(depth, item, "view", element.GetType().Name + tap);
				if (HeadlessPlatform.GetRenderer((VisualElement)element)?.View is global::Android.Views.ViewGroup drawn)
					Native(drawn, depth + 1);
				return;
			}
			if (tap.Length > 0)
			{
				Item(depth, item, "tap", null);
				depth++;
			}
			foreach (var child in children)
				Walk(child, depth, cell);
		}

		void Native(global::Android.Views.ViewGroup group, int depth)
		{
			foreach (var view in group.Children)
			{
				var item = new ScreenItem { Native = view, Text = (view as global::Android.Widget.TextView)?.Text };
				string state = view.Enabled ? "" : " [disabled]";
				switch (view)
				{
					case global::Android.Widget.RadioButton radio:
						Item(depth, item, "radio", Quote(item.Text) + (radio.Checked ? " [checked]" : "") + state);
						break;
					case global::Android.Widget.Button _:
						Item(depth, item, "button", Quote(item.Text) + state);
						break;
					case global::Android.Widget.TextView _:
						Item(depth, item, "label", Quote(item.Text));
						break;
					case global::Android.Views.ViewGroup inner:
						Native(inner, depth);
						break;
				}
			}
		}

		static IEnumerable<Element> Children(Element element)
		{
			var children = ((IElementController)element).LogicalChildren;
			if (!(element is Grid))
				return children;
			return children.OfType<BindableObject>()
				.Select((child, index) => (child, index))
				.OrderBy(c => Grid.GetRow(c.child)).ThenBy(c => Grid.GetColumn(c.child)).ThenBy(c => c.index)
				.Select(c => (Element)c.child);
		}

		void List(ListView list, ScreenItem item, int depth, string state)
		{
			var controller = (IListViewController)list;
			var templated = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
			int rows = 0;
			if (list.IsGroupingEnabled)
				for (int g = 0; g < templated.Count; g++)
					rows += templated.GetGroup(g).Count;
			else
				rows = templated.Count;
			Item(depth, item, "list", rows + (rows == 1 ? " row" : " rows") + state);
			if (controller.HeaderElement != null)
				Walk(controller.HeaderElement, depth + 1, null);
			int shown = 0;
			if (list.IsGroupingEnabled)
				for (int g = 0; g < templated.Count; g++)
				{
					var group = templated.GetGroup(g);
					string header = group.HeaderContent != null ? CellText(group.HeaderContent) : controller.GetDisplayTextFromGroup(group.BindingContext);
					Note(depth + 1, "-- " + header + " --");
					for (int r = 0; r < group.Count; r++)
						if (shown++ < MaxListRows)
							Row(list, group[r], depth + 1, g, r, list.SelectedItem != null && group[r].BindingContext == list.SelectedItem);
				}
			else
				for (int r = 0; r < templated.Count; r++)
					if (shown++ < MaxListRows)
						Row(list, templated[r], depth + 1, -1, r, list.SelectedItem != null && templated[r].BindingContext == list.SelectedItem);
			if (shown > MaxListRows)
				Note(depth + 1, "... " + (shown - MaxListRows) + " more rows (pick " + item.Number + " ROW reaches them)");
			if (controller.FooterElement != null)
				Walk(controller.FooterElement, depth + 1, null);
		}

		static readonly ConditionalWeakSet AppearedCells = new ConditionalWeakSet();

		void Row(ListView list, Cell cell, int depth, int group, int row, bool selected)
		{
			if (AppearedCells.Add(cell))
				HeadlessPlatform.Guard(() => ((IListViewController)list).SendCellAppearing(cell));
			HeadlessPlatform.Watch(cell);
			var item = new ScreenItem { Element = cell, List = list, Group = group, Row = row, Cell = cell, Text = CellText(cell) };
			string index = group >= 0 ? "[" + group + "." + row + "]" : "[" + row + "]";
			Item(depth, item, "row" + index, Quote(item.Text) + (selected ? " [selected]" : "") + (cell.IsEnabled ? "" : " [disabled]"));
			if (cell is ViewCell viewCell && viewCell.View != null)
			{
				HeadlessPlatform.Prepare(viewCell.View);
				Interactive(viewCell.View, depth + 1, cell);
			}
		}

		/// <summary>
		/// Inside a row, only what can be acted on gets its own number; the texts are the row's.
		/// </summary>
		void Interactive(Element element, int depth, Cell cell)
		{
			if (element is VisualElement visual && !visual.IsVisible)
				return;
			if (element is Button || element is ImageButton || element is InputView || element is Switch || element is CheckBox
				|| element is Picker || element is DatePicker || element is TimePicker || element is Slider || element is Stepper
				|| element is ListView || HasTap(element))
			{
				Walk(element, depth, cell);
				return;
			}
			foreach (var child in Children(element))
				Interactive(child, depth, cell);
		}

		static string CellText(Cell cell)
		{
			switch (cell)
			{
				case TextCell textCell:
					return textCell.Text + (string.IsNullOrEmpty(textCell.Detail) ? "" : " / " + textCell.Detail);
				case SwitchCell switchCell:
					return switchCell.Text + ": " + (switchCell.On ? "on" : "off");
				case EntryCell entryCell:
					return entryCell.Label + ": " + entryCell.Text;
				case ViewCell viewCell:
					var texts = new List<string>();
					Texts(viewCell.View, texts);
					return string.Join(" | ", texts);
				default:
					return cell.BindingContext?.ToString();
			}
		}

		static void Texts(Element element, List<string> texts)
		{
			if (element == null || (element is VisualElement visual && !visual.IsVisible))
				return;
			string value = element is Label label ? LabelText(label) : element is InputView input && !(input is Entry entry && entry.IsPassword) ? (input as Entry)?.Text ?? (input as Editor)?.Text : null;
			if (!string.IsNullOrEmpty(value))
				texts.Add(value.Replace("\n", " "));
			if (element is ProgressBar bar)
				texts.Add(Math.Round(bar.Progress * 100).ToString(CultureInfo.InvariantCulture) + "%");
			foreach (var child in ((IElementController)element).LogicalChildren)
				Texts(child, texts);
		}

		void Overlays()
		{
			foreach (var dialog in HeadlessPlatform.Dialogs)
			{
				var line = new StringBuilder("[" + dialog.Kind + "]");
				if (!string.IsNullOrEmpty(dialog.Title))
					line.Append(' ').Append(Quote(dialog.Title));
				if (!string.IsNullOrEmpty(dialog.Message))
					line.Append(' ').Append(Quote(dialog.Message));
				Line(0, line.ToString());
				Line(1, "answer: " + string.Join(" | ", dialog.Buttons.Where(b => b != null)));
			}
			if (HeadlessPlatform.Progress != null)
				Line(0, "[progress] " + Quote(HeadlessPlatform.Progress));
			if (HeadlessPlatform.Toast != null)
				Line(0, "[toast] " + Quote(HeadlessPlatform.Toast));
			foreach (var notice in AndroidDevice.Notices)
				Line(0, "[" + notice + "]");
		}

		static string LabelText(Label label)
		{
			return label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
		}

		static string PickerText(Picker picker)
		{
			var options = picker.Items ?? new List<string>();
			string selected = picker.SelectedIndex >= 0 && picker.SelectedIndex < options.Count ? Quote(options[picker.SelectedIndex]) : "(" + (picker.Title ?? "none") + ")";
			if (options.Count > 20)
				return selected + " [" + options.Count + " options]";
			return selected + " [" + string.Join(" | ", options.Select((o, i) => i + " " + o)) + "]";
		}

		static string Input(string value, string placeholder, bool password)
		{
			string shown = string.IsNullOrEmpty(value) ? "\"\"" : password ? "\"" + new string('*', value.Length) + "\"" : Quote(value);
			if (string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(placeholder))
				shown += " (" + placeholder + ")";
			return shown + (password ? " [password]" : "");
		}

		static string Source(ImageSource source)
		{
			switch (source)
			{
				case FileImageSource file:
					return file.File;
				case UriImageSource uri:
					return uri.Uri?.ToString();
				case FontImageSource font:
					return "glyph " + font.Glyph;
				case null:
					return "(none)";
				default:
					return "(" + source.GetType().Name.Replace("ImageSource", "").ToLowerInvariant() + ")";
			}
		}

		static string Count(IEnumerable source)
		{
			if (source == null)
				return "0";
			if (source is ICollection collection)
				return collection.Count.ToString(CultureInfo.InvariantCulture);
			return source.Cast<object>().Count().ToString(CultureInfo.InvariantCulture);
		}

		static string Number(double value)
		{
			return value.ToString("0.##", CultureInfo.InvariantCulture);
		}

		static string Quote(string value)
		{
			return value == null ? "\"\"" : "\"" + value.Replace("\r", "").Replace("\n", "\\n") + "\"";
		}

		static string NullIfEmpty(string value)
		{
			return string.IsNullOrEmpty(value) ? null : value;
		}

		internal static bool HasTap(Element element)
		{
			return element is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any();
		}

		/// <summary>
		/// The x:Name of the element: the field of a page or view around it that holds it (XAML
		/// makes one per x:Name); else its AutomationId.
		/// </summary>
		static string NameOf(Element element)
		{
			for (Element owner = element.Parent; owner != null; owner = owner.Parent)
				foreach (var field in Fields(owner.GetType()))
					if (ReferenceEquals(field.GetValue(owner), element))
					{
						string name = field.Name;
						return name.StartsWith("<", StringComparison.Ordinal) ? name.Substring(1, name.IndexOf('>') - 1) : name;
					}
			return NullIfEmpty(element.AutomationId);
		}

		static FieldInfo[] Fields(Type type)
		{
			lock (FieldCache)
			{
				if (FieldCache.TryGetValue(type, out var fields))
					return fields;
				var found = new List<FieldInfo>();
				for (var t = type; t != null && t.Assembly != typeof(Element).Assembly; t = t.BaseType)
					found.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.Where(f => typeof(Element).IsAssignableFrom(f.FieldType)));
				return FieldCache[type] = found.ToArray();
			}
		}

		sealed class ConditionalWeakSet
		{
			readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, object> table = new System.Runtime.CompilerServices.ConditionalWeakTable<object, object>();

			internal bool Add(object key)
			{
				if (table.TryGetValue(key, out _))
					return false;
				table.Add(key, null);
				return true;
			}
		}
	}
}

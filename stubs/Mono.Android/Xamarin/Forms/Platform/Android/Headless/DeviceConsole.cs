// Part of the headless Forms platform of the stand-in device: the console through which a person
// or a test uses the phone. It takes one command a line (touches, typing, keys, and device events
// such as BLE advertisements, camera pictures, RFID readers and their tags, network and shakes)
// and answers with the screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
	public sealed class DeviceConsole
	{
		public const string Help =
			"commands: show | tap N | type N TEXT | enter N | pick N ROW | answer BUTTON | back | scroll N | pull N\n" +
			"          wait MS | waitfor TEXT | ble ADDRESS RSSI HEXBYTES | camera IMAGEFILE | network on|off\n" +
			"          bluetooth on|off | shake | home | open | skip MS | help | quit\n" +
			"          grokker on [SERIAL [FIRMWARE [BATTERY]]] | grokker off | grokker tag EPC RSSI\n" +
			"          empower on|off | empower tag DATA RSSI | empower barcode TEXT\n" +
			"          (N: the number, x:Name or text of an element)";

		/// <summary>
		/// How long the main thread must rest before the screen counts as settled.
		/// </summary>
		public int SettleMillis { get; set; } = 150;

		/// <summary>
		/// The longest wait for the device to settle, and for waitfor.
		/// </summary>
		public int TimeoutMillis { get; set; } = 15000;

		/// <summary>
		/// Runs one command, lets the device settle and returns the screen, headed by a line
		/// starting with "!" when the command could not be done as asked.
		/// </summary>
		public string Execute(string command)
		{
			string line = (command ?? "").Trim();
			int space = line.IndexOf(' ');
			string verb = (space < 0 ? line : line.Substring(0, space)).ToLowerInvariant();
			string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
			string message;
			try
			{
				message = Run(verb, rest);
			}
			catch (Exception e) when (e is FormatException || e is ArgumentException || e is IOException)
			{
				message = e.Message;
			}
			if (!AndroidDevice.WaitForIdle(SettleMillis, TimeoutMillis))
				message = (message == null ? "" : message + "; ") + "the device did not settle";
			string screen = HeadlessPlatform.RenderScreenOnce();
			return message == null ? screen : "! " + message + "\n" + screen;
		}

		/// <summary>
		/// Reads commands until quit or the end of the input and writes each screen, and every
		/// screen change in between, to the output. When the input is not a terminal each command
		/// is echoed after "> " and every answer ends with an empty line.
		/// </summary>
		public void Run(TextReader input, TextWriter output, bool interactive)
		{
			bool busy = true;
			object gate = new object();
			void Write(string text)
			{
				lock (gate)
				{
					output.Write(text.EndsWith("\n", StringComparison.Ordinal) ? text : text + "\n");
					if (!interactive)
						output.WriteLine();
					output.Flush();
				}
			}
			HeadlessPlatform.ScreenChanged += screen =>
			{
				if (!Volatile.Read(ref busy))
					Write(screen);
			};
			AndroidDevice.WaitForIdle(SettleMillis, TimeoutMillis);
			Write(HeadlessPlatform.RenderScreen());
			while (true)
			{
				lock (gate)
				{
					if (interactive)
						output.Write("> ");
					output.Flush();
				}
				Volatile.Write(ref busy, false);
				string line = input.ReadLine();
				Volatile.Write(ref busy, true);
				if (line == null)
					break;
				if (!interactive)
					lock (gate)
						output.WriteLine("> " + line);
				string verb = line.Trim().Split(' ')[0].ToLowerInvariant();
				if (verb == "quit" || verb == "exit")
					break;
				if (line.Trim().Length == 0)
					continue;
				Write(Execute(line));
			}
		}

		string Run(string verb, string rest)
		{
			switch (verb)
			{
				case "":
				case "show":
					return null;
				case "help":
					return Help;
				case "tap":
					return OnMain(() => Tap(Resolve(rest)));
				case "type":
				{
					var (target, text) = Split(rest);
					return OnMain(() => Type(Resolve(target), text));
				}
				case "enter":
					return OnMain(() => Enter(Resolve(rest)));
				case "pick":
				{
					var (target, row) = Split(rest);
					return OnMain(() => Pick(Resolve(target), row));
				}
				case "answer":
					return OnMain(() => Answer(Unquote(rest)));
				case "back":
					AndroidDevice.PressBack();
					return null;
				case "scroll":
					return OnMain(() => Scroll(Resolve(rest)));
				case "pull":
					return OnMain(() => PullGesture.Pull(Resolve(rest)));
				case "wait":
					Thread.Sleep(int.Parse(rest, CultureInfo.InvariantCulture));
					return null;
				case "waitfor":
					return WaitFor(Unquote(rest));
				case "ble":
					return Ble(rest);
				case "camera":
					return Camera(Unquote(rest));
				case "grokker":
					return Grokker(rest.Split(' ', StringSplitOptions.RemoveEmptyEntries));
				case "empower":
					return Empower(rest);
				case "network":
					AndroidDevice.SetNetwork(OnOff(rest));
					return null;
				case "bluetooth":
					AndroidDevice.SetBluetooth(OnOff(rest));
					return null;
				case "shake":
					return AndroidDevice.Shake() == 0 ? "no one listens to the accelerometer" : null;
				case "home":
					AndroidDevice.PressHome();
					return null;
				case "open":
					AndroidDevice.OpenApp();
					return null;
				case "skip":
					AndroidDevice.Skip(long.Parse(rest, CultureInfo.InvariantCulture));
					return null;
				default:
					return "unknown command \"" + verb + "\"\n" + Help;
			}
		}

		static string OnMain(Func<string> action)
		{
			string result = null;
			AndroidDevice.Invoke(() =>
			{
				try
				{
					result = action();
				}
				catch (ArgumentException e)
				{
					result = e.Message;
				}
				catch (Exception e)
				{
					AndroidDevice.ReportCrash(e);
				}
			});
			return result;
		}

		static (string, string) Split(string text)
		{
			text = text.Trim();
			if (text.StartsWith("\"", StringComparison.Ordinal))
			{
				int close = text.IndexOf('"', 1);
				if (close > 0)
					return (text.Substring(1, close - 1), Unquote(text.Substring(close + 1).Trim()));
			}
			int space = text.IndexOf(' ');
			return space < 0 ? (text, "") : (text.Substring(0, space), Unquote(text.Substring(space + 1)));
		}

		static string Unquote(string text)
		{
			text = text.Trim();
			return text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"' ? text.Substring(1, text.Length - 2) : text;
		}

		static bool OnOff(string text)
		{
			switch (text.Trim().ToLowerInvariant())
			{
				case "on":
					return true;
				case "off":
					return false;
				default:
					throw new ArgumentException("say on or off");
			}
		}

		/// <summary>
		/// Finds an element of the last screen by its number, else its name, else its text.
		/// </summary>
		static ScreenItem Resolve(string target)
		{
			var items = HeadlessPlatform.Items;
			target = Unquote(target);
			if (target.Length == 0)
				throw new ArgumentException("name an element");
			if (int.TryParse(target, NumberStyles.None, CultureInfo.InvariantCulture, out int number))
				return number >= 1 && number <= items.Count ? items[number - 1] : throw new ArgumentException("no element " + number + " on the screen");
			return items.FirstOrDefault(i => i.Name == target)
				?? items.FirstOrDefault(i => i.Text == target)
				?? items.FirstOrDefault(i => string.Equals(i.Name, target, StringComparison.OrdinalIgnoreCase) || string.Equals(i.Text, target, StringComparison.OrdinalIgnoreCase))
				?? throw new ArgumentException("no element \"" + target + "\" on the screen");
		}

		static string Tap(ScreenItem item)
		{
			if (item.Tab != null)
			{
				((TabbedPage)item.Tab.Parent).CurrentPage = item.Tab;
				return null;
			}
			if (item.Flyout != null)
			{
				item.Flyout.IsPresented = !item.Flyout.IsPresented;
				return null;
			}
			if (item.Toolbar != null)
			{
				if (!item.Toolbar.IsEnabled)
					return "toolbar item " + item.Number + " is disabled";
				((IMenuItemController)item.Toolbar).Activate();
				return null;
			}
			if (item.List != null && item.Row >= 0)
				return TapRow(item.List, item.Group, item.Row, item.Cell);
			if (item.Native != null)
				return !item.Native.Enabled ? item.Kind + " " + item.Number + " is disabled"
					: item.Native.PerformClick() ? null : "nothing happens on tapping " + item.Kind + " " + item.Number;
			var element = item.Element;
			if (element is VisualElement visual && !visual.IsEnabled)
				return item.Kind + " " + item.Number + " is disabled";
			switch (element)
			{
				case Button _:
				case ImageButton _:
					var button = (IButtonController)element;
					button.SendPressed();
					button.SendReleased();
					button.SendClicked();
					return null;
				case Switch toggle:
					((IElementController)toggle).SetValueFromRenderer(Switch.IsToggledProperty, !toggle.IsToggled);
					return null;
				case CheckBox check:
					((IElementController)check).SetValueFromRenderer(CheckBox.IsCheckedProperty, !check.IsChecked);
					return null;
				case Picker picker:
					var options = picker.Items.ToArray();
					HeadlessPlatform.ShowDialog(picker.Title, null, options).ContinueWith(choice =>
					{
						if (choice.Result != null)
							((IElementController)picker).SetValueFromRenderer(Picker.SelectedIndexProperty, Array.IndexOf(options, choice.Result));
					}, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
					return null;
				case InputView input:
					HeadlessPlatform.Focus(input);
					return null;
			}
			for (Element at = element; at != null && !(at is Page); at = at.Parent)
			{
				if (at is View view)
				{
					var taps = view.GestureRecognizers.OfType<TapGestureRecognizer>().ToArray();
					if (taps.Length > 0)
					{
						// Every TapGestureRecognizer found here fires on one tap, whatever its
						// NumberOfTapsRequired. The Forms Android platform fires only the
						// recognizers whose NumberOfTapsRequired matches the number of taps.
						foreach (var tap in taps)
							tap.SendTapped(view);
						return null;
					}
				}
				if (at is Cell cell && cell.Parent is ListView list)
				{
					var row = HeadlessPlatform.Items.FirstOrDefault(i => i.Cell == cell && i.List == list && i.Row >= 0);
					if (row != null)
						return TapRow(list, row.Group, row.Row, cell);
				}
			}
			return "nothing happens on tapping " + item.Kind + " " + item.Number;
		}

		static string TapRow(ListView list, int group, int row, Cell cell)
		{
			if (!list.IsEnabled || !cell.IsEnabled)
				return "the row is disabled";
			var controller = (IListViewController)list;
			if (group >= 0)
				controller.NotifyRowTapped(group, row, cell);
			else
				controller.NotifyRowTapped(row, cell);
			return null;
		}

		static string Type(ScreenItem item, string text)
		{
			var element = item.Element as VisualElement;
			if (element == null)
				return "cannot type into " + item.Kind + " " + item.Number;
			if (!element.IsEnabled)
				return item.Kind + " " + item.Number + " is disabled";
			var controller = (IElementController)element;
			switch (element)
			{
				case InputView input:
					if (input.IsReadOnly)
						return item.Kind + " " + item.Number + " is read-only";
					HeadlessPlatform.Focus(input);
					if (input.MaxLength >= 0 && text.Length > input.MaxLength)
						text = text.Substring(0, input.MaxLength);
					controller.SetValueFromRenderer(InputView.TextProperty, text);
					return null;
				case DatePicker _:
					controller.SetValueFromRenderer(DatePicker.DateProperty, DateTime.Parse(text, CultureInfo.InvariantCulture).Date);
					return null;
				case TimePicker _:
					controller.SetValueFromRenderer(TimePicker.TimeProperty, TimeSpan.Parse(text, CultureInfo.InvariantCulture));
					return null;
				case Slider _:
					controller.SetValueFromRenderer(Slider.ValueProperty, double.Parse(text, CultureInfo.InvariantCulture));
					return null;
				case Stepper _:
					controller.SetValueFromRenderer(Stepper.ValueProperty, double.Parse(text, CultureInfo.InvariantCulture));
					return null;
				case Picker picker:
					int index = picker.Items.IndexOf(text);
					if (index < 0)
						return "picker " + item.Number + " has no option \"" + text + "\"";
					controller.SetValueFromRenderer(Picker.SelectedIndexProperty, index);
					return null;
				default:
					return "cannot type into " + item.Kind + " " + item.Number;
			}
		}

		/// <summary>
		/// The keyboard's action key: an entry loses focus and completes; a search bar searches.
		/// </summary>
		static string Enter(ScreenItem item)
		{
			switch (item.Element)
			{
				case Entry entry:
					HeadlessPlatform.Focus(entry);
					HeadlessPlatform.Unfocus();
					((IEntryController)entry).SendCompleted();
					return null;
				case SearchBar search:
					HeadlessPlatform.Focus(search);
					HeadlessPlatform.Unfocus();
					((ISearchBarController)search).OnSearchButtonPressed();
					return null;
				case Editor editor:
					HeadlessPlatform.Focus(editor);
					HeadlessPlatform.Unfocus();
					return null;
				default:
					return item.Kind + " " + item.Number + " takes no keyboard";
			}
		}

		static string Pick(ScreenItem item, string row)
		{
			if (item.Element is Picker picker)
			{
				if (!picker.IsEnabled)
					return "picker " + item.Number + " is disabled";
				int index = int.Parse(row, CultureInfo.InvariantCulture);
				if (index < 0 || index >= picker.Items.Count)
					return "picker " + item.Number + " has options 0.." + (picker.Items.Count - 1);
				((IElementController)picker).SetValueFromRenderer(Picker.SelectedIndexProperty, index);
				return null;
			}
			var list = item.List ?? item.Element as ListView;
			if (list == null)
				return item.Kind + " " + item.Number + " has no rows";
			var templated = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
			string[] parts = row.Split('.');
			if (list.IsGroupingEnabled)
			{
				if (parts.Length != 2)
					return "name a row of a grouped list as GROUP.ROW";
				int g = int.Parse(parts[0], CultureInfo.InvariantCulture), r = int.Parse(parts[1], CultureInfo.InvariantCulture);
				if (g < 0 || g >= templated.Count || r < 0 || r >= templated.GetGroup(g).Count)
					return "list " + item.Number + " has no row " + row;
				return TapRow(list, g, r, templated.GetGroup(g)[r]);
			}
			int rowIndex = int.Parse(row, CultureInfo.InvariantCulture);
			if (rowIndex < 0 || rowIndex >= templated.Count)
				return "list " + item.Number + " has rows 0.." + (templated.Count - 1);
			return TapRow(list, -1, rowIndex, templated[rowIndex]);
		}

		static string Answer(string button)
		{
			var dialogs = HeadlessPlatform.Dialogs;
			if (dialogs.Count == 0)
				return "no dialog is open";
			var dialog = dialogs[dialogs.Count - 1];
			string choice = dialog.Buttons.FirstOrDefault(b => b == button)
				?? dialog.Buttons.FirstOrDefault(b => string.Equals(b, button, StringComparison.OrdinalIgnoreCase));
			if (choice == null)
				return "the dialog has no button \"" + button + "\"; it has: " + string.Join(" | ", dialog.Buttons.Where(b => b != null));
			HeadlessPlatform.Close(dialog, choice);
			return null;
		}

		static string Scroll(ScreenItem item)
		{
			if (!(item.Element is WebView web) || !(HeadlessPlatform.GetRenderer(web) is WebViewRenderer renderer) || renderer.Control == null)
				return item.Kind + " " + item.Number + " does not scroll";
			var view = renderer.Control;
			view.ScrollTo(0, (int)Math.Floor(view.ContentHeight * view.Scale));
			return null;
		}

		string WaitFor(string text)
		{
			var clock = System.Diagnostics.Stopwatch.StartNew();
			while (clock.ElapsedMilliseconds < TimeoutMillis)
			{
				AndroidDevice.WaitForIdle(SettleMillis, TimeoutMillis);
				if (HeadlessPlatform.RenderScreen().Contains(text))
					return null;
				Thread.Sleep(50);
			}
			return "\"" + text + "\" did not show within " + TimeoutMillis + " ms";
		}

		static string Ble(string arguments)
		{
			string[] parts = arguments.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length != 3)
				return "ble ADDRESS RSSI HEXBYTES";
			int rssi = int.Parse(parts[1], CultureInfo.InvariantCulture);
			string hex = parts[2].Replace(" ", "").Replace(":", "");
			if (hex.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
				hex = hex.Substring(2);
			byte[] record = Convert.FromHexString(hex);
			if (!AndroidDevice.BluetoothEnabled)
				return "Bluetooth is off";
			return AndroidDevice.DeliverBleAdvertisement(parts[0], rssi, record) == 0 ? "no BLE scan is running" : null;
		}

		/// <summary>
		/// The Grokker RFID reader: attached (with its serial number, firmware MAJOR.MINOR.BUILD and
		/// battery percentage), detached, or a tag (EPC in hex) held to it at an RSSI in dBm.
		/// </summary>
		static string Grokker(string[] parts)
		{
			switch (parts.Length > 0 ? parts[0].ToLowerInvariant() : "")
			{
				case "on" when parts.Length <= 4:
					return JavaGrokker.Attach(parts.Length > 1 ? parts[1] : "GK100001", parts.Length > 2 ? parts[2] : "1.0.0",
						parts.Length > 3 ? int.Parse(parts[3], CultureInfo.InvariantCulture) : 100);
				case "off" when parts.Length == 1:
					return JavaGrokker.Detach();
				case "tag" when parts.Length == 3:
					return JavaGrokker.Hold(Hex(parts[1]), double.Parse(parts[2], CultureInfo.InvariantCulture));
				default:
					return "grokker on [SERIAL [FIRMWARE [BATTERY]]] | grokker off | grokker tag EPC RSSI";
			}
		}

		/// <summary>
		/// The Empower sled: attached, detached, a tag (its data in hex) held to its RFID reader at an
		/// RSSI, or a text shown to its barcode scanner.
		/// </summary>
		static string Empower(string arguments)
		{
			var (verb, rest) = Split(arguments);
			string[] parts = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			switch (verb.ToLowerInvariant())
			{
				case "on" when rest.Length == 0:
					return JavaEmpower.Attach();
				case "off" when rest.Length == 0:
					return JavaEmpower.Detach();
				case "tag" when parts.Length == 2:
					return JavaEmpower.HoldTag(Hex(parts[0]), int.Parse(parts[1], CultureInfo.InvariantCulture));
				case "barcode" when rest.Length > 0:
					return JavaEmpower.ReadBarcode(rest);
				default:
					return "empower on|off | empower tag DATA RSSI | empower barcode TEXT";
			}
		}

		static string Hex(string text)
		{
			string hex = text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? text.Substring(2) : text;
			Convert.FromHexString(hex);
			return hex.ToUpperInvariant();
		}

		static string Camera(string file)
		{
			if (!File.Exists(file))
				return "no file " + file;
			file = Path.GetFullPath(file);
			if (AndroidDevice.CaptureImage(file))
				return null;
			if (!HeadlessPlatform.HasCameraView)
				return "no camera is open";
			HeadlessPlatform.RaiseCameraImage(file);
			return null;
		}
	}
}

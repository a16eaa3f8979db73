// Stands in for android.content.Intent: an explicit intent names an activity class of the app;
// an implicit one (an action, data and extras) goes to whatever app of the device handles it.
using System;
using System.Text;
using Android.OS;

namespace Android.Content
{
	public class Intent : Java.Lang.Object, IParcelable
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		Bundle extras;

		public Intent(string action)
		{
			Action = action;
		}

		/// <summary>
		/// The context is not used and only the activity type is kept, whereas Android builds a
		/// component name from the context's package and the class.
		/// </summary>
		public Intent(Context packageContext, Type type)
		{
			Component = type;
		}

		public virtual string Action { get; private set; }

		/// <summary>
		/// Gives the intent's own bundle, so changing it changes the intent, whereas Android's
		/// Extras gives a copy.
		/// </summary>
		public virtual Bundle Extras => extras;

		public virtual Net.Uri Data { get; private set; }

		public virtual string Type { get; private set; }

		public virtual ActivityFlags Flags { get; private set; }

		/// <summary>
		/// The activity class an explicit intent starts.
		/// </summary>
		internal Type Component { get; }

		public static Intent CreateChooser(Intent target, string title)
		{
			var chooser = new Intent(ActionChooser);
			chooser.Put(ExtraIntent, target);
			chooser.Put(ExtraTitle, title);
			return chooser;
		}

		public virtual Intent SetDataAndType(Net.Uri data, string type)
		{
			Data = data;
			Type = type;
			return this;
		}

		public virtual Intent SetType(string type)
		{
			Data = null;
			Type = type;
			return this;
		}

		public virtual Intent AddFlags(ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public virtual Intent SetFlags(ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		public virtual Intent PutExtra(string name, IParcelable value)
		{
			return Put(name, value);
		}

		public virtual Intent PutExtra(string name, string value)
		{
			return Put(name, value);
		}

		public virtual Intent PutExtra(string name, int value)
		{
			return Put(name, value);
		}

		Intent Put(string name, object value)
		{
			if (extras == null)
				extras = new Bundle();
			extras.Put(name, value);
			return this;
		}

		/// <summary>
		/// One line for the device's screen: action, type, data and extras.
		/// </summary>
		internal string Describe()
		{
			var text = new StringBuilder();
			if (Action == ActionChooser && extras?.Get(ExtraIntent) is Intent target)
				return "chooser \"" + extras.GetString(ExtraTitle) + "\": " + target.Describe();
			text.Append(Component != null ? Component.Name : Action);
			if (Type != null)
				text.Append(' ').Append(Type);
			if (Data != null)
				text.Append(' ').Append(Data.Describe());
			if (extras != null)
				foreach (var extra in extras.Entries)
				{
					string key = extra.Key.StartsWith("android.intent.extra.", StringComparison.Ordinal) ? extra.Key.Substring(21).ToLowerInvariant() : extra.Key;
					string value = extra.Value is Net.Uri uri ? uri.Describe() : "\"" + extra.Value + "\"";
					text.Append(' ').Append(key).Append('=').Append(value);
				}
			return text.ToString();
		}
	}

	[Flags]
	public enum ActivityFlags
	{
		NewTask = 268435456,
	}
}

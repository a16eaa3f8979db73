// Stands in for android.preference.PreferenceManager: the default preferences are the package's
// "<package>_preferences" file.
namespace Android.Preferences
{
	public class PreferenceManager : Java.Lang.Object
	{
		public static Content.ISharedPreferences GetDefaultSharedPreferences(Content.Context context)
		{
			return context.GetSharedPreferences(context.PackageName + "_preferences", Content.FileCreationMode.Private);
		}
	}
}

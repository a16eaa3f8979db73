// Stands in for android.text.InputType flags.
namespace Android.Text
{
	[System.Flags]
	public enum InputTypes
	{
		ClassText = 1,
		TextFlagAutoCorrect = 32768,
		TextFlagNoSuggestions = 524288,
	}
}

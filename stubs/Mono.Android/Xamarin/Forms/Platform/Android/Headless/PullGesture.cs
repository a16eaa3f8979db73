// Part of the headless Forms platform of the stand-in device: pulling a list down, as the swipe-refresh
// layout of Android's list renderer reports it (only when pull-to-refresh is on and its command can run).
namespace Xamarin.Forms.Platform.Android
{
	static class PullGesture
	{
		internal static string Pull(ScreenItem item)
		{
			if (!(item.Element is ListView list) || item.Row >= 0)
				return item.Kind + " " + item.Number + " is not a list";
			if (!list.IsEnabled)
				return "list " + item.Number + " is disabled";
			var controller = (IListViewController)list;
			if (!list.IsPullToRefreshEnabled || !controller.RefreshAllowed)
				return "list " + item.Number + " does not refresh by pulling";
			controller.SendRefreshing();
			return null;
		}
	}
}

/*
 * Subclasses run UpdateChannelItems on every WhiteListUpdate message from WhiteListDAO, subscribed
 * from construction on.
 */
using System;
using Xamarin.Forms;

namespace pridetro
{
    public abstract class BaseWhiteListPage: BaseContentPage
    {
        public BaseWhiteListPage()
        {
            MessagingCenter.Subscribe<WhiteListDAO>(this, Constants.WhiteListUpdate, (sender) => {
                UpdateChannelItems();
                });
        }

        public abstract void UpdateChannelItems();
    }
}

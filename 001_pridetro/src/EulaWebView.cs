/*
 * WebView exposing two events, one for reaching the bottom of the page and one for a
 * scroll-to-bottom request, each raised by a public method. Each method copies the handler before
 * checking it, so a handler removed in between cannot cause a null call.
 */
using System;
using Xamarin.Forms;

namespace pridetro
{	
	public class EulaWebView : WebView
	{
		public event EventHandler OnScrolledToBottom;  
        public event EventHandler ScrollToBottomClicked;
        public void FireScrolledToBottom()
        {
            EventHandler handler = OnScrolledToBottom;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void ScrollToBottomBtnClicked()
        {
            var handler = ScrollToBottomClicked;
            handler?.Invoke(this,EventArgs.Empty);

        }
    }
}

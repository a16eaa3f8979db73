/*
 * Grid with a long-press event, raised only when outside code calls OnLongPressed.
 */
using System;
using Xamarin.Forms;

namespace pridetro {
  public class CustomGrid : Grid {

    public event EventHandler LongPressed;    
    
    public void OnLongPressed(object sender) {
      // With no subscribers, the call does nothing.
      if (LongPressed != null) {
        LongPressed(sender, new EventArgs());
      }
    }
  }
}

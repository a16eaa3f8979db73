/*
 * Event data carrying the popup list objects that were selected, plus an object id.
 */
using System;
using System.Collections.Generic;

namespace pridetro
{
    public class PopupButtonTappedEventArgs:EventArgs
    {
        public List<PopupListObject> selectedListObjectList;
        public string objectId { get; set; }
    }
}

/*
 * Event data naming a selected trade by its name and ID.
 */
using System;

namespace pridetro
{
    public class TradeSelectedEventArgs:EventArgs
    {
        public string tradeName;
        public string tradeID;
    }
}

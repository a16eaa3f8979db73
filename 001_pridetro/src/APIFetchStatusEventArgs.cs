/*
 * Event data carrying a single flag that reports an API fetch's status.
 */
using System;

namespace pridetro
{
    public class APIFetchStatusEventArgs:EventArgs
    {
        public bool apiStatus;
    }
}

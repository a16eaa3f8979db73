/*
 * Carries the outcome of a badge submission to event handlers: whether it was allowed, a message
 * and a zone. All three values are fixed by the constructor and exposed through read-only
 * properties, so handlers cannot change them.
 */
using System;
namespace pridetro.KIOSK.ViewModel
{
    public class BadgeSubmissionEventArgs : EventArgs
    {
        private bool isAllowed;
        private string message;
        private string zone;

        /// <summary>
        /// The values are stored as given, with no checks, so a null message or zone reaches
        /// handlers unchanged.
        /// </summary>
        public BadgeSubmissionEventArgs(bool isAllowed, string message, string zone)
        {
            this.message = message;
            this.isAllowed = isAllowed;
            this.zone = zone;
        }

        public string Message
        {
            get
            {
                return this.message;
            }
        }

        public bool IsAllowed
        {
            get
            {
                return this.isAllowed;
            }
        }

        public string Zone
        {
            get
            {
                return this.zone;
            }
        }
    }
}

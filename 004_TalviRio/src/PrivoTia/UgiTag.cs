namespace PrivoTia
{
    /// <summary>
    /// A tag found by an inventory.
    /// </summary>
    public class UgiTag
    {
        internal TalviRio.UgiTag internalUgiTag;

        internal UgiTag(TalviRio.UgiTag internalUgiTag)
        {
            this.internalUgiTag = internalUgiTag;
        }

        public UgiEpc Epc
        {
            get
            {
                var epc = internalUgiTag.Epc;
                return epc == null ? null : new UgiEpc(epc);
            }
        }

        /// <summary>
        /// Read afresh from the native tag on every call, so it follows the latest reads.
        /// </summary>
        public UgiTagReadState ReadState
        {
            get
            {
                var state = internalUgiTag.ReadState;
                return state == null ? null : new UgiTagReadState(state);
            }
        }
    }
}

namespace PrivoTia
{
    /// <summary>
    /// The reader's record of how a tag has been read.
    /// </summary>
    public class UgiTagReadState
    {
        internal TalviRio.UgiTagReadState internalReadState;

        internal UgiTagReadState(TalviRio.UgiTagReadState internalReadState)
        {
            this.internalReadState = internalReadState;
        }

        /// <summary>
        /// RSSI of the I channel of the latest read, in dBm.
        /// </summary>
        public double MostRecentRssiI
        {
            get { return internalReadState.MostRecentRssiI; }
        }

        /// <summary>
        /// RSSI of the Q channel of the latest read, in dBm.
        /// </summary>
        public double MostRecentRssiQ
        {
            get { return internalReadState.MostRecentRssiQ; }
        }
    }
}

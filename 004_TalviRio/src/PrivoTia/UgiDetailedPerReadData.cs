namespace PrivoTia
{
    /// <summary>
    /// Details of one detection of a tag, given when the configuration asks for DetailedPerReadData.
    /// </summary>
    public class UgiDetailedPerReadData
    {
        internal TalviRio.UgiInventory.DetailedPerReadData internalDetailedPerReadData;

        internal UgiDetailedPerReadData(TalviRio.UgiInventory.DetailedPerReadData internalDetailedPerReadData)
        {
            this.internalDetailedPerReadData = internalDetailedPerReadData;
        }

        /// <summary>
        /// The channel frequency of this read, in kHz.
        /// </summary>
        public int Frequency
        {
            get { return internalDetailedPerReadData.Frequency; }
        }
    }
}

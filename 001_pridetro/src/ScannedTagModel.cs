namespace pridetro
{
    /// <summary>
    /// holder class for the scanned tag object
    /// </summary>
    public class ScannedTagModel
    {
        /// <summary>
        /// The constructor leaves channelID null, so callers have to set it.
        /// </summary>
        public ScannedObject ScannedBLEObject; // mandatory
        public string channelID; // mandatory 
        public bool isAllowed; // mandatory 

        public bool isBarrier; // optional - defaults to false

        public ScannedTagModel(ScannedObject bleObject, bool isAllowed)
        {
            ScannedBLEObject = bleObject;
            this.isAllowed = isAllowed;
        }

    }
}

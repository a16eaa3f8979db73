using System.Linq;

using Java.Lang;

using TalviRio;

namespace PrivoTia
{
    /// <summary>
    /// Interface used by the DrataNex library to give information about inventory operations (start, stop, found tag, etc.).
    /// </summary>
    ///
    /// <remarks>
    /// All methods are optional; any that are not implemented will just do nothing.
    /// Note: For the iPod Touch or iPhone case, these methods will usually be invoked on a separate
    /// thread from the one that originally registered this delegate, so @b synchronize your actions
    /// as necessary.
    /// </remarks>
    public interface IUgiInventoryDelegate
    {
        /// <summary>
        /// Called when inventory begins (usually because TheUgi.StartInventory had been called).
        /// </summary>
        void InventoryDidStart();

        /// <summary>
        /// Called when inventory ends (either by calling TheUgi.stopInventory or because we had been configured to
        /// handle only a certain number of tags -- via UGI_SETTING_MAXTAGS, UGI_SETTING_MAXTAGSWITHNAMES, or
        /// UGI_SETTING_MAXUNFOUNDTAGSKEPT).
        /// </summary>
        /// <param name="result">one of the Ugi.InventoryResults values (or an integer error value > 0) that indicates why
        /// the reader stopped trying to discover tags.</param>
        void InventoryDidStop(UgiInventory.InventoryResults result);

        /// <summary>
        /// Called to filter out some inventory tags from being reported via the InventoryTagChanged callback
        /// </summary>
        /// <param name="epc">the EPC of the tag that was seen.</param>
        /// <returns>true if the tag should be reported via inventoryTagChanged callback;
        /// false if the tag should be ignored.</returns>
        /// <remarks>
        /// Note that UgiUiUtil helper methods use this callback internally, so
        /// reimplementation of InventoryTagChanged in the delegate
        /// is not a way to achieve filtering.
        /// </remarks>
        bool InventoryFilter(UgiEpc epc);

        /// <summary>
        /// Notifies the delegate that a new tag was found or an existing tag has changed data and/or properties
        /// </summary>
        /// <param name="tag">the tag being found.</param>
        /// <param name="firstFind">true if the tag was just discovered; false if the tag is not new.</param>
        /// <remarks>
        /// This method is not called every time a tag is read, but rather only if the data or properties of the tag change.
        /// If you are more interested in individual reads than the tag data, you might
        /// want to implement inventoryTagFound or inventoryTagSubsequentFinds instead.
        /// </remarks>
        void InventoryTagChanged(UgiTag tag, bool firstFind);

        /// <summary>
        /// Notifies the delegate that a previously-unfound tag was found or a tag was found again after being completely out of range
        /// </summary>
        /// <param name="tag">the tag being found</param>
        /// <param name="detailedPerReadData">lots of information about this detection (count, RSSI, channel, phase, frequency)</param>
        void InventoryTagFound(UgiTag tag, UgiDetailedPerReadData[] detailedPerReadData);

        /// <summary>
        /// Notifies the delegate that an already-known tag was found. This gets invoked on every tag read.
        /// </summary>
        /// <param name="tag">the tag being found</param>
        /// <param name="count">an integer indicating this was the nth time this tag has been found</param>
        /// <param name="detailedPerReadData">lots of information about this detection (count, RSSI, channel, phase, frequency)</param>
        void InventoryTagSubsequentFinds(UgiTag tag, int count, UgiDetailedPerReadData[] detailedPerReadData);

        /// <summary>
        /// Notifies the Ugi that the inventory history interval period (getInventoryHistoryInterval()) elapsed.
        /// You can use this as an opportunity to get data from the inventory GAP via (inventoryDidStop).
        /// </summary>
        void InventoryHistoryInterval();
    }
}

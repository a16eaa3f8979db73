using System;

namespace PrivoTia
{
    /// <summary>
    /// A running or finished inventory, as returned by Ugi.StartInventory.
    /// </summary>
    public class UgiInventory
    {
        internal TalviRio.UgiInventory internalInventory;

        internal UgiInventory(TalviRio.UgiInventory internalInventory)
        {
            this.internalInventory = internalInventory;
        }

        /// <summary>
        /// Why an inventory stopped. The numbers are the native result codes, passed by number.
        /// </summary>
        public enum InventoryResults
        {
            ConnectionError = 1
        }

        /// <summary>
        /// Outcome of a tag access. The numbers are the native codes, passed by number.
        /// </summary>
        public enum TagAccessReturnValues
        {
        }

        public bool IsScanning
        {
            get { return internalInventory.IsScanning; }
        }

        public bool IsPaused
        {
            get { return internalInventory.IsPaused; }
        }

        /// <summary>
        /// completion runs once the reader has stopped.
        /// </summary>
        public void StopInventory(Action completion)
        {
            internalInventory.StopInventory(new StopInventoryDelegateHelper(completion));
        }

        internal static TalviRio.UgiInventory.TagAccessReturnValues ReverseMapTagAccessReturnValue(TagAccessReturnValues value)
        {
            return TalviRio.UgiInventory.TagAccessReturnValues.FromInt((int)value);
        }

        /// <summary>
        /// Adapts a C# Action to the native stop completion. A null action makes it do nothing.
        /// </summary>
        internal class StopInventoryDelegateHelper : Java.Lang.Object, TalviRio.UgiInventory.IStopInventoryCompletion
        {
            private Action action;

            public StopInventoryDelegateHelper(Action action)
            {
                this.action = action;
            }

            public void Exec()
            {
                if (action != null)
                {
                    action();
                }
            }
        }
    }
}

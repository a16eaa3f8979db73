/*
 * Maps this wrapper's Magnus tag-model and RSSI-limit enums onto the TalviRio ones and builds RFID
 * configurations for reading Magnus sensor or temperature values by converting the inventory-type
 * preset to the internal type and back. The read-out methods pass the internal objects held by the
 * per-read data and tag straight to the library.
 */
namespace PrivoTia
{
    public class UgiRfMicron
    {
        /// <summary>
        /// The numbers here are never sent to the library; the switch below maps by name, so
        /// renumbering these members does not change what the library receives.
        /// </summary>
        public enum MagnusModels {
            Model401 = 0,
            Model402 = 1,
            Model403 = 2,
            Mode256 = 3
        }
    
        public enum RssiLimitTypes {
            None = 0,
            LessThanOrEqual = 1, // Model 402 only
            GreaterThanOrEqual = 2,// Model 403 only
            MaximumUncertainty = 3
        }

        public static UgiRfidConfiguration ConfigToReadMagnusSensorValue(UgiRfidConfiguration.InventoryTypes type, MagnusModels tagModel, RssiLimitTypes rssiLimitType, int limitRssiThreshold)
        {
            // The preset for the chosen inventory type is converted with ToInternal and handed to
            // the library with the mapped model and limit; the library's result is converted back
            // with FromInternal.
            var config = UgiRfidConfiguration.ConfigWithInventoryType(type);

            TalviRio.UgiRfMicron.MagnusModels internalModel;
            // Model401 and Model402 map one to one; Model403, Mode256 and any other value all fall
            // to the default and become the library's Model403.
            switch (tagModel)
            {
                case MagnusModels.Model401:
                    internalModel = TalviRio.UgiRfMicron.MagnusModels.Model401;
                    break;
                case MagnusModels.Model402:
                    internalModel = TalviRio.UgiRfMicron.MagnusModels.Model402;
                    break;
                default:
                    internalModel = TalviRio.UgiRfMicron.MagnusModels.Model403;
                    break;
            }

            TalviRio.UgiRfMicron.RssiLimitTypes internalLimitType;
            // None and LessThanOrEqual map directly; GreaterThanOrEqual, MaximumUncertainty and
            // any out-of-range value all become the library's GreaterThanOrEqual.
            switch (rssiLimitType)
            {
                case RssiLimitTypes.None:
                    internalLimitType = TalviRio.UgiRfMicron.RssiLimitTypes.None;
                    break;
                case RssiLimitTypes.LessThanOrEqual:
                    internalLimitType = TalviRio.UgiRfMicron.RssiLimitTypes.LessThanOrEqual;
                    break;
                default:
                    internalLimitType = TalviRio.UgiRfMicron.RssiLimitTypes.GreaterThanOrEqual;
                    break;
            }

            var cp = TalviRio.UgiRfMicron.ConfigToReadMagnusSensorValue(config.ToInternal(), internalModel, internalLimitType, limitRssiThreshold);
            return UgiRfidConfiguration.FromInternal(cp);
        }

        public static int GetMagnusSensorCode(UgiDetailedPerReadData perReadData)
        {
            // The sensor code is returned unchanged from the library; GetMagnusOnChipRssi works
            // the same way.
            return TalviRio.UgiRfMicron.GetMagnusSensorCode(perReadData.internalDetailedPerReadData);
        }

        public static int GetMagnusOnChipRssi(UgiDetailedPerReadData perReadData)
        {
            return TalviRio.UgiRfMicron.GetMagnusOnChipRssi(perReadData.internalDetailedPerReadData);
        }

        public static UgiRfidConfiguration ConfigToReadMagnusTemperature(UgiRfidConfiguration.InventoryTypes type)
        {
            // Same round trip as above, but with no model or RSSI limit to map.
            var cp = TalviRio.UgiRfMicron.ConfigToReadMagnusTemperature(UgiRfidConfiguration.ConfigWithInventoryType(type).ToInternal());
            return UgiRfidConfiguration.FromInternal(cp);
        }

        public static double GetMagnusTemperature(UgiTag tag, UgiDetailedPerReadData perReadData)
        {
            return TalviRio.UgiRfMicron.GetMagnusTemperature(tag.internalUgiTag, perReadData.internalDetailedPerReadData);
        }
    }
}

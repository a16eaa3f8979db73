/*
 * Holds each RFID inventory setting of TalviRio's VeldariaRfidConfiguration as a plain settable
 * property and copies them field by field in both directions. ConfigWithInventoryType fetches the
 * library preset for an inventory type and converts it with FromInternal. ToInternal builds a
 * library object from the LocateDistance preset and overwrites it with every property here. Enum
 * settings cross as integers, via InternalCode going in and FromInt going out, so the numbers in
 * the enums here must equal the library's codes. The static Allowable properties report the
 * library's limits.
 */
using System.Linq;

namespace PrivoTia
{
    public class UgiRfidConfiguration
    {
        /// <summary>
        /// ConfigWithInventoryType sends these as ints, so each number selects the library preset
        /// with that index. Both and Class1 equal InventoryDistance (3) and cannot be told apart
        /// from it once stored.
        /// </summary>
        public enum InventoryTypes {
            LocateDistance = 1,
            InventoryShortRange = 2,
            InventoryDistance = 3,
            LocateShortRange = 4,
            LocateVeryShortRange = 5,
            SingleFind = 6,
            HfInventory = 7,
            HfSingleFind = 8,
            Both = InventoryDistance,
            Class1 = InventoryDistance,
        }

        /// <summary>
        /// Converted by plain int cast in both directions; for example FirstFind travels as 2 and
        /// must mean the same code in the library.
        /// </summary>
        public enum SoundTypes : int {
            None = 0,
            GeigerCounter = 1,
            FirstFind = 2,
            FirstFindAndLast = 3
        }
        
        public enum SingleFindRampPowerModes {
            NoRamp = 0,
            Slow = 1,
            Medium = 2,
            Fast = 3
        }
        
        /// <summary>
        /// Shared by SelectBank and both DetailedPerRead banks; for example Tid is sent to
        /// MemoryBank.FromInt as 2.
        /// </summary>
        public enum MemoryBank : int
        {
            Reserved = 0,
            Epc = 1,
            Tid = 2,
            User = 3
        }

        /// <summary>
        /// MinAllowablePowerLevel and MaxAllowablePowerLevel give the library's range; nothing in
        /// this class checks or clamps these values.
        /// </summary>
        public double InitialPowerLevel { get; set; }
        public double MinPowerLevel { get; set; }
        public double MaxPowerLevel { get; set; }
        
        /// <summary>
        /// MinAllowableQValue and MaxAllowableQValue give the allowed range; the Q values are
        /// copied unchecked.
        /// </summary>
        public int InitialQValue { get; set; }

        public int MinQValue { get; set; }
        public int MaxQValue { get; set; }
        
        // Session [0, 3]
        public int Session { get; set; }
        
        /// <summary>
        /// MaxAllowableRoundsWithNoFindsToToggleAB gives the upper bound; the value is copied
        /// unchecked.
        /// </summary>
        public int RoundsWithNoFindsToToggleAB { get; set; }
        
        // Sensitivity [0,8], higher is more sensitive
        public int Sensitivity { get; set; }

        // Power level in dbm to use when writing.
        public double PowerLevelWrite { get; set; }

        // Sensitivity [0,8] to use when writing.
        public int SensitivityWrite { get; set; }

        // Set to TRUE to change the listen-before-talk setting
        public bool SetListenBeforeTalk { get; set; }

        // TRUE to enable listen-before-talk
        public bool ListenBeforeTalk { get; set; }

        // Maximum rate at which rounds will be issued.
        public int MaxRoundsPerSecond { get; set; }

        // TID filter
        public int MinTidBytes { get; set; }
        /// <summary>
        /// The byte-count limit for each bank filter is reported by MaxAllowableMemoryBankBytes.
        /// </summary>
        public int MaxTidBytes { get; set; }

        // User filter
        public int MinUserBytes { get; set; }
        public int MaxUserBytes { get; set; }

        // Reserved bank filter
        public int MinReservedBytes { get; set; }
        public int MaxReservedBytes { get; set; }
        
        // Select mask to use in inventory; null for no mask. The bytes in SelectMask must match the contents
        // of SelectBank, starting at a bit offset of SelectOffset.
        public byte[] SelectMask { get; set; }
        
        // Number of valid bits in the SelectMask. Can be less than SelectMask.Length * 8 if not all the bits are valid.
        public int SelectMaskBitLength { get; set; }
            
        // Bit offset inside SelectBank of the SelectMask.
        public int SelectOffset { get; set; }
        
        // Which bank to use for SelectMask
        public MemoryBank SelectBank { get; set; }

       
        public bool Continual {get;set;}

        public bool ReportRssi { get; set; }

        public bool DetailedPerReadData { get; set; }
        /// <summary>
        /// Each of the two extra reads pairs a memory bank with a word offset; the banks convert
        /// through FromInt and InternalCode like SelectBank.
        /// </summary>
        public int DetailedPerReadNumReads { get; set; }
        public MemoryBank DetailedPerReadMemoryBank1 { get; set; }
        public int DetailedPerReadWordOffset1 { get; set; }
        public MemoryBank DetailedPerReadMemoryBank2 { get; set; }
        public int DetailedPerReadWordOffset2 { get; set; }

        public bool ReportSubsequentFinds { get; set; }
        
        public bool ForceTari25 { get; set; }
        
        
        public bool DelayAfterSelect { get; set; }
        
        /// <summary>
        /// The count comes from the library, not from InventoryTypes, which has eight distinct
        /// values.
        /// </summary>
        public static int NumInventoryTypes { get { return TalviRio.VeldariaRfidConfiguration.NumInventoryTypes; } }

        /// <summary>
        /// Casts the enum to its number, asks the library for that preset and copies it into a new
        /// wrapper, so editing the result leaves the preset object untouched.
        /// </summary>
        public static UgiRfidConfiguration ConfigWithInventoryType(InventoryTypes type)
        {
            return FromInternal(TalviRio.VeldariaRfidConfiguration.ForInventoryType((int)type));
        }

        /// <summary>
        /// Takes an int, so callers pass a cast InventoryTypes value or a number below
        /// NumInventoryTypes.
        /// </summary>
        public static string GetNameForInventoryType(int inventoryType)
        {
            return TalviRio.VeldariaRfidConfiguration.GetNameForInventoryType(inventoryType);
        }


        public bool Hf { get; set;  }

        public bool HfInventoryISO15693 { get; set; }

        public bool HfInventoryISO14443A { get; set; }

        public bool HfInventoryTopaz { get; set; }

        public bool HfInventoryFelica { get; set; }

        public bool HfIso15693use16slots { get; set; }

        public static double MinAllowablePowerLevel
        {
            get
            {
                return TalviRio.VeldariaRfidConfiguration.MinAllowablePowerLevel;
            }
        }

        public static double MaxAllowablePowerLevel
        {
            get
            {
                return TalviRio.VeldariaRfidConfiguration.MaxAllowablePowerLevel;
            }
        }

        public static int MinAllowableQValue
        {
            get
            {
                return TalviRio.VeldariaRfidConfiguration.MinAllowableQValue;
            }
        }

        public static int MaxAllowableQValue
        {
            get
            {
                return TalviRio.VeldariaRfidConfiguration.MaxAllowableQValue;
            }
        }

        public static int MaxAllowableRoundsWithNoFindsToToggleAB
        {
            get
            {
                return TalviRio.VeldariaRfidConfiguration.MaxAllowableRoundsWithNoFindsToToggleAB;
            }
        }

        public static int MaxAllowableMemoryBankBytes
        {
            get
            {
                return TalviRio.VeldariaRfidConfiguration.MaxAllowableMemoryBankBytes;
            }
        }

        /// <summary>
        /// Both history settings are copied unchanged in each direction.
        /// </summary>
        public int HistoryIntervalMSec { get; set; }
        public int HistoryDepth { get; set; }
        public bool UseLocalSoundIfPossible { get; set; }

        public SingleFindRampPowerModes SingleFindRampPowerMode { get; set; }

        public bool SingleFindMode { get; set; }

        public bool SingleFindContinueInventory { get; set; }

        public double Volume { get; set; }

        public SoundTypes SoundType { get; set; }

        /// <summary>
        /// Builds a fresh wrapper and copies every property from the library object; the enums are
        /// turned back from their internal codes.
        /// </summary>
        internal static UgiRfidConfiguration FromInternal(TalviRio.VeldariaRfidConfiguration source)
        {
            var ret = new UgiRfidConfiguration();

            ret.Session = source.Session;
            ret.InitialQValue = source.InitialQValue;
            ret.InitialPowerLevel = source.InitialPowerLevel;
            ret.MinPowerLevel = source.MinPowerLevel;
            ret.MaxPowerLevel = source.MaxPowerLevel;
            ret.MinQValue = source.MinQValue;
            ret.MaxQValue = source.MaxQValue;
            ret.Sensitivity = source.Sensitivity;
            ret.MaxRoundsPerSecond = source.MaxRoundsPerSecond;
            ret.RoundsWithNoFindsToToggleAB = source.RoundsWithNoFindsToToggleAB;
            ret.ListenBeforeTalk = source.ListenBeforeTalk;
            ret.SetListenBeforeTalk = source.SetListenBeforeTalk;
            ret.MinTidBytes = source.MinTidBytes;
            ret.MaxTidBytes = source.MaxTidBytes;
            ret.MinUserBytes = source.MinUserBytes;
            ret.MaxUserBytes = source.MaxUserBytes;
            ret.MinReservedBytes = source.MinReservedBytes;
            ret.MaxReservedBytes = source.MaxReservedBytes;
            // The mask is duplicated with ToArray so later edits to either array do not affect the
            // other; a null mask stays null.
            ret.SelectMask = source.SelectMask == null ? null : source.SelectMask.ToArray();
            ret.SelectMaskBitLength = source.SelectMaskBitLength;
            ret.SelectOffset = source.SelectOffset;
            // InternalCode is cast straight to the local enum; a code with no matching member
            // yields an unnamed enum value, not an exception.
            ret.SelectBank = (MemoryBank)source.SelectBank.InternalCode;
            ret.SensitivityWrite = source.SensitivityWrite;
            ret.PowerLevelWrite = source.PowerLevelWrite;
            ret.SingleFindMode = source.SingleFindMode;
            ret.SingleFindContinueInventory = source.SingleFindContinueInventory;
            ret.SingleFindRampPowerMode = (SingleFindRampPowerModes)source.SingleFindRampPowerMode.InternalCode;
            ret.Continual = source.Continual;
            ret.ReportRssi = source.ReportRssi;
            ret.DetailedPerReadData = source.DetailedPerReadData;
            ret.DetailedPerReadNumReads = source.DetailedPerReadNumReads;
            ret.DetailedPerReadMemoryBank1 = (MemoryBank)source.DetailedPerReadMemoryBank1.InternalCode;
            ret.DetailedPerReadWordOffset1 = source.DetailedPerReadWordOffset1;
            ret.DetailedPerReadMemoryBank2 = (MemoryBank)source.DetailedPerReadMemoryBank2.InternalCode;
            ret.DetailedPerReadWordOffset2 = source.DetailedPerReadWordOffset2;
            ret.ReportSubsequentFinds = source.ReportSubsequentFinds;
            ret.ForceTari25 = source.ForceTari25;
            ret.DelayAfterSelect = source.DelayAfterSelect;
            ret.HistoryIntervalMSec = source.HistoryIntervalMSec;
            ret.HistoryDepth = source.HistoryDepth;
            ret.SoundType = (SoundTypes)source.SoundType.InternalCode;
            ret.Volume = source.Volume;
            ret.UseLocalSoundIfPossible = source.UseLocalSoundIfPossible;
            ret.Hf = source.Hf;
            ret.HfInventoryISO15693 = source.HfInventoryISO15693;
            ret.HfInventoryISO14443A = source.HfInventoryISO14443A;
            ret.HfInventoryTopaz = source.HfInventoryTopaz;
            ret.HfInventoryFelica = source.HfInventoryFelica;
            ret.HfIso15693use16slots = source.HfIso15693use16slots;
            return ret;
        }

        /// <summary>
        /// The LocateDistance preset serves only as a base object: every property below overwrites
        /// it, so the wrapper's own settings decide the result and only library fields not listed
        /// here keep their LocateDistance values.
        /// </summary>
        internal TalviRio.VeldariaRfidConfiguration ToInternal()
        {
            var cp = TalviRio.VeldariaRfidConfiguration.ForInventoryType(TalviRio.VeldariaRfidConfiguration.InventoryTypes.LocateDistance);
            cp.Session = Session;
            cp.InitialQValue = InitialQValue;
            cp.InitialPowerLevel = InitialPowerLevel;
            cp.MinPowerLevel = MinPowerLevel;
            cp.MaxPowerLevel = MaxPowerLevel;
            cp.MinQValue = MinQValue;
            cp.MaxQValue = MaxQValue;
            cp.Sensitivity = Sensitivity;
            cp.MaxRoundsPerSecond = MaxRoundsPerSecond;
            cp.RoundsWithNoFindsToToggleAB = RoundsWithNoFindsToToggleAB;
            cp.ListenBeforeTalk = ListenBeforeTalk;
            cp.SetListenBeforeTalk = SetListenBeforeTalk;
            cp.MinTidBytes = MinTidBytes;
            cp.MaxTidBytes = MaxTidBytes;
            cp.MinUserBytes = MinUserBytes;
            cp.MaxUserBytes = MaxUserBytes;
            cp.MinReservedBytes = MinReservedBytes;
            cp.MaxReservedBytes = MaxReservedBytes;
            // The array is handed over as is; unlike FromInternal, no copy is made here.
            cp.SelectMask = SelectMask;
            cp.SelectMaskBitLength = SelectMaskBitLength;
            cp.SelectOffset = SelectOffset;
            cp.SelectBank = TalviRio.VeldariaRfidConfiguration.MemoryBank.FromInt((int)SelectBank);
            cp.SensitivityWrite = SensitivityWrite;
            cp.PowerLevelWrite = PowerLevelWrite;
            cp.SingleFindMode = SingleFindMode;
            cp.SingleFindContinueInventory = SingleFindContinueInventory;
            // For example Medium is sent as 1 to SingleFindRampPowerModes.FromInt.
            cp.SingleFindRampPowerMode = TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes.FromInt((int)SingleFindRampPowerMode);
            cp.Continual = Continual;
            cp.ReportRssi = ReportRssi;
            cp.DetailedPerReadData = DetailedPerReadData;
            cp.DetailedPerReadNumReads = DetailedPerReadNumReads;
            cp.DetailedPerReadMemoryBank1 = TalviRio.VeldariaRfidConfiguration.MemoryBank.FromInt((int)DetailedPerReadMemoryBank1);
            cp.DetailedPerReadWordOffset1 = DetailedPerReadWordOffset1;
            cp.DetailedPerReadMemoryBank2 = TalviRio.VeldariaRfidConfiguration.MemoryBank.FromInt((int)DetailedPerReadMemoryBank2);
            cp.DetailedPerReadWordOffset2 = DetailedPerReadWordOffset2;
            cp.ReportSubsequentFinds = ReportSubsequentFinds;
            cp.ForceTari25 = ForceTari25;
            cp.DelayAfterSelect = DelayAfterSelect;
            cp.HistoryIntervalMSec = HistoryIntervalMSec;
            cp.HistoryDepth = HistoryDepth;
            cp.SoundType = TalviRio.VeldariaRfidConfiguration.SoundTypes.FromInt((int)SoundType);
            cp.Volume = Volume;
            cp.UseLocalSoundIfPossible = UseLocalSoundIfPossible;
            cp.Hf = Hf;
            cp.HfInventoryISO15693 = HfInventoryISO15693;
            cp.HfInventoryISO14443A = HfInventoryISO14443A;
            cp.HfInventoryTopaz = HfInventoryTopaz;
            cp.HfInventoryFelica = HfInventoryFelica;
            cp.HfIso15693use16slots = HfIso15693use16slots;

            return cp;
        }
    }
}

/*
 * Wraps the TalviRio barcode settings, copying Volume and UseLocalSoundIfPossible into and out of
 * the library's own configuration type.
 */
namespace PrivoTia
{
    public class UgiBarcodeConfiguration
    {
        public static UgiBarcodeConfiguration GetDefaultConfiguration()
        {
            return FromInternal(TalviRio.UgiBarcodeConfiguration.DefaultConfiguration);
        }

        public double Volume { get; set; }

        public bool UseLocalSoundIfPossible { get; set; }

        internal static UgiBarcodeConfiguration FromInternal(TalviRio.UgiBarcodeConfiguration source)
        {
            var config = new UgiBarcodeConfiguration();
            config.Volume = source.Volume;
            config.UseLocalSoundIfPossible = source.UseLocalSoundIfPossible;
            return config;
        }

        internal TalviRio.UgiBarcodeConfiguration ToInternal()
        {
            // Starts from the library default and overwrites only the two wrapped settings, so any
            // other library setting keeps its default value.
            var cp = TalviRio.UgiBarcodeConfiguration.DefaultConfiguration;
            cp.Volume = Volume;
            cp.UseLocalSoundIfPossible = UseLocalSoundIfPossible;
            return cp;
        }
    }
}

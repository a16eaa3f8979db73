// Stands in for the Android app's data storage that Xamarin.Essentials reads and writes: one folder of
// the stand-in device, named by PRIDETRO_DEVICE_DIR, where the device keeps its files.
using System;
using System.Collections.Generic;
using System.IO;

namespace Xamarin.Essentials
{
    static class DeviceFolder
    {
        public static string Root
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("PRIDETRO_DEVICE_DIR");
                if (string.IsNullOrEmpty(dir))
                {
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "pridetro-device");
                }
                return dir;
            }
        }

        public static string PathOf(string name) => Path.Combine(Root, name);

        // key=value lines, as Java properties files without escapes.
        public static Dictionary<string, string> ReadProperties(string name)
        {
            var values = new Dictionary<string, string>();
            var path = PathOf(name);
            if (!File.Exists(path))
            {
                return values;
            }
            foreach (var line in File.ReadAllLines(path))
            {
                var text = line.Trim();
                int eq = text.IndexOf('=');
                // Unlike Java properties, only '=' separates key from value and only '#' starts a
                // comment; a line without '=' or with an empty key is skipped.
                if (text.Length == 0 || text[0] == '#' || eq <= 0)
                {
                    continue;
                }
                values[text.Substring(0, eq).Trim()] = text.Substring(eq + 1).Trim();
            }
            return values;
        }

        public static void WriteProperties(string name, IDictionary<string, string> values)
        {
            var path = PathOf(name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var lines = new List<string>();
            foreach (var pair in values)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            File.WriteAllLines(path, lines);
        }
    }
}

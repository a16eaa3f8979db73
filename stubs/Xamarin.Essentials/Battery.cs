// Stands in for Xamarin.Essentials Battery on Android: the charge level is the machine's own battery
// (the kernel's power_supply capacity); a machine without one reports 1.0, as Essentials does when
// there is no battery to read.
using System.Globalization;
using System.IO;

namespace Xamarin.Essentials
{
    public static class Battery
    {
        const string PowerSupplies = "/sys/class/power_supply";

        public static double ChargeLevel
        {
            get
            {
                if (Directory.Exists(PowerSupplies))
                {
                    foreach (var supply in Directory.GetDirectories(PowerSupplies))
                    {
                        var type = Path.Combine(supply, "type");
                        var capacity = Path.Combine(supply, "capacity");
                        if (File.Exists(type) && File.ReadAllText(type).Trim() == "Battery" && File.Exists(capacity)
                            && int.TryParse(File.ReadAllText(capacity).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var percent))
                        {
                            return percent / 100.0;
                        }
                    }
                }
                return 1.0;
            }
        }
    }
}

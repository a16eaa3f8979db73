// Stands in for Plugin.Permissions (Android): the storage permission is granted when the stand-in
// device's shared storage (the sdcard folder in its device folder, PRIDETRO_DEVICE_DIR) can be written.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission
    {
        Storage
    }

    public enum PermissionStatus
    {
        Denied,
        Granted
    }

    public interface IPermissions
    {
        Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission);
    }
}

namespace Plugin.Permissions
{
    public static class CrossPermissions
    {
        static readonly Lazy<IPermissions> current = new Lazy<IPermissions>(() => new DevicePermissions());

        public static IPermissions Current => current.Value;
    }

    class DevicePermissions : IPermissions
    {
        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
        {
            switch (permission)
            {
                case Permission.Storage:
                    // Plugin.Permissions asks Android whether the app holds its storage
                    // permissions; here Storage is granted only when a probe file can be made and
                    // deleted in the sdcard folder, which is created if absent.
                    return Task.FromResult(CanWrite(StorageFolder()) ? PermissionStatus.Granted : PermissionStatus.Denied);
                default:
                    throw new ArgumentOutOfRangeException(nameof(permission));
            }
        }

        static string StorageFolder()
        {
            var device = Environment.GetEnvironmentVariable("PRIDETRO_DEVICE_DIR");
            if (string.IsNullOrEmpty(device))
            {
                device = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "pridetro-device");
            }
            return Path.Combine(device, "sdcard");
        }

        static bool CanWrite(string folder)
        {
            try
            {
                Directory.CreateDirectory(folder);
                var probe = Path.Combine(folder, ".write-check-" + Guid.NewGuid().ToString("N"));
                File.WriteAllBytes(probe, Array.Empty<byte>());
                File.Delete(probe);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}

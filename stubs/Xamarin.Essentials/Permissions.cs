// Stand-in for Xamarin.Essentials.Permissions: a desktop has no permission prompts, so each permission is granted.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Permissions
    {
        public class BasePlatformPermission
        {
            /// <summary>
            /// Always Granted with no prompt; the real API can also give Denied.
            /// </summary>
            public Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(PermissionStatus.Granted);

            public Task<PermissionStatus> RequestAsync() => Task.FromResult(PermissionStatus.Granted);
        }

        public class Camera : BasePlatformPermission
        {
        }

        public class StorageWrite : BasePlatformPermission
        {
        }

        public class Photos : BasePlatformPermission
        {
        }
    }

    public enum PermissionStatus
    {
        Granted
    }
}

// Stand-in for Plugin.Permissions: the device's permission prompts. A permission reads Denied until
// it is requested, and a request grants it, as a user tapping Allow.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions
{
    public static class CrossPermissions
    {
        public static IPermissions Current { get; } = new Permissions();
    }

    class Permissions : IPermissions
    {
        readonly ConcurrentDictionary<Permission, PermissionStatus> granted = new ConcurrentDictionary<Permission, PermissionStatus>();

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission) =>
            Task.FromResult(granted.TryGetValue(permission, out var status) ? status : PermissionStatus.Denied);

        /// <summary>
        /// Fixed at false in this stub; the plugin asks Android whether a rationale should be
        /// shown.
        /// </summary>
        public Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission) => Task.FromResult(false);

        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            var results = new Dictionary<Permission, PermissionStatus>();
            // A request is granted at once with no prompt, unlike the plugin, which asks the user
            // and reports their choice.
            foreach (var permission in permissions)
                results[permission] = granted[permission] = PermissionStatus.Granted;
            return Task.FromResult(results);
        }
    }
}

namespace Plugin.Permissions.Abstractions
{
    public interface IPermissions
    {
        Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission);
        Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission);
        Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions);
    }

    public enum Permission { Unknown, Camera }

    public enum PermissionStatus { Denied, Granted }
}

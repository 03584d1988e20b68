// Stand-in for Xamarin.Essentials.Connectivity: network access read from this machine's network interfaces.
using System.Linq;
using System.Net.NetworkInformation;

namespace Xamarin.Essentials
{
    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess
        {
            get
            {
                var up = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.OperationalStatus == OperationalStatus.Up).ToList();
                return up.Any(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback) ? NetworkAccess.Internet
                    : up.Count > 0 ? NetworkAccess.Local : NetworkAccess.None;
            }
        }
    }

    /// <summary>
    /// Lacks the Unknown and ConstrainedInternet values that Essentials' enum has.
    /// </summary>
    public enum NetworkAccess
    {
        None,
        Local,
        Internet
    }
}

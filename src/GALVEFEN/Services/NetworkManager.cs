using System.Net.NetworkInformation;
using GALVEFEN.Services;
using Xamarin.Forms;

[assembly: Dependency(typeof(NetworkManager))]
namespace GALVEFEN.Services
{
    public class NetworkManager : INetworkManager
    {
        /// <summary>
        /// True when a network interface other than loopback is up.
        /// </summary>
        public bool IsNetworkConnected()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}

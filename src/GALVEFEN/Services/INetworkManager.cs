/*
 * Network check that the news page resolves through DependencyService; NetworkManager is
 * registered as its implementation.
 */
namespace GALVEFEN.Services
{
    public interface INetworkManager
    {
        bool IsNetworkConnected();
    }
}

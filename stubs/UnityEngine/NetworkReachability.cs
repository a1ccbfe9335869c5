// Stand-in for UnityEngine.NetworkReachability: how the device reaches the network.
namespace UnityEngine
{
    public enum NetworkReachability
    {
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2,
    }
}

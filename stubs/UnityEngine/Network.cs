// Stand-in for UnityEngine.Network (legacy networking): only this machine's address.
namespace UnityEngine
{
    public static class Network
    {
        public static NetworkPlayer player
        {
            get { return new NetworkPlayer(); }
        }
    }
}

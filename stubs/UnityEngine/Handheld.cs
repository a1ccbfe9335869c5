// Stand-in for UnityEngine.Handheld: there is no device to vibrate, so the call is logged.
namespace UnityEngine
{
    public static class Handheld
    {
        public static void Vibrate()
        {
            System.Console.WriteLine("Handheld.Vibrate");
        }
    }
}

// Stand-in for UnityEngine.Random: random numbers.
namespace UnityEngine
{
    public static class Random
    {
        private static readonly System.Random _random = new System.Random();

        public static int Range(int min, int max)
        {
            return min >= max ? min : _random.Next(min, max);
        }
    }
}

/*
 * Checks that BinaryHeap pops in its comparison's order: with a < b the smallest comes first, and
 * both 3s come out.
 */
using System.Collections.Generic;
using Framework;
using Xunit;

namespace Game.Tests
{
    public class BinaryHeapTests
    {
        [Fact]
        public void PopsInComparisonOrder()
        {
            var heap = new BinaryHeap<int>((a, b) => a < b);
            foreach (int v in new[] { 5, 3, 9, 1, 7, 3, 8 })
            {
                heap.Insert(v);
            }
            var popped = new List<int>();
            while (!heap.isEmpty)
            {
                popped.Add(heap.Pop());
            }
            Assert.Equal(new[] { 1, 3, 3, 5, 7, 8, 9 }, popped);
        }
    }
}

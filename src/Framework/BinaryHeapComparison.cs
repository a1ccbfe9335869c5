/*
 * Compares two heap elements and answers with a bool instead of an ordering number.
 */
namespace Framework
{
    public delegate bool BinaryHeapComparison<T>(T a, T b);
}

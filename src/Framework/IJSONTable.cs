/*
 * A table filled from a JSON string by FillData, which returns an int, and cloned from a
 * prototype.
 */
namespace Framework
{
    public interface IJSONTable : ITable
    {
        int FillData(string jsonStr);
        IJSONTable ClonePrototype();
    }
}

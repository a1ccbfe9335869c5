/*
 * A table that is filled from an array of text strings and can clone its prototype.
 */
namespace Framework
{
	public interface ITxtDataTable : ITable
	{
		int FillData(string[] txtStr);
		ITxtDataTable ClonePrototype();
	}
}

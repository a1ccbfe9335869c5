/*
 * A table that is filled from one XML string and can clone its prototype.
 */
namespace Framework
{
	public interface IXMLTable : ITable
	{
		int FillData (string xmlStr);
		IXMLTable ClonePrototype ();
	}
}

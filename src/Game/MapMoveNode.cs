/*
 * Pairs a path Node with a walk flag; the empty constructor leaves node null and walk false.
 */
using Framework;

namespace Game
{
	/// <summary>
	/// 地图移动节点
	/// </summary>
	public class MapMoveNode
	{
		public Node node = null;
		public bool walk = false;

		public MapMoveNode()
		{
		}

		public MapMoveNode(Node node, bool walk)
		{
			this.node = node;
			this.walk = walk;
		}
	}
}

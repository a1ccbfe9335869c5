/*
 * Carries one movement step: the target cell, the facing direction and a walk flag.
 */
using Framework;

namespace Game
{
	public class MapMoveData
	{
		public MapPos position;
		public ActionDirection direction;
		public bool isWalk;
	}
}

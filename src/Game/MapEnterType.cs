namespace Game
{
	/// <summary>
	/// 地图区域进入方式
	/// </summary>
	public class MapEnterType
	{
		/// <summary>
		/// These are plain ints, matching the int enterType of MapArea.Enter and Exit.
		/// </summary>
		public const int normal        = 1;     //正常进入
		public const int move          = 2;		//移动进入
	}
}

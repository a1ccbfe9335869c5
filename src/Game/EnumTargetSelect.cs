namespace Game
{
    /// <summary>
    /// none is 0, so an unset selection means no targeting input.
    /// </summary>
    public enum EnumTargetSelect
    {
        none = 0, //无
		target = 1, //目标
		pos = 2, //坐标点
		dir = 3, //方向

    }
}

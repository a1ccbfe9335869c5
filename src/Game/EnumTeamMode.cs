namespace Game
{
    /// <summary>
    /// none is 0, separate from the three real modes, so an unset value is not treated as auto.
    /// </summary>
    public enum EnumTeamMode
    {
        none = 0, //未知
		auto = 1, //自动
		manual = 2, //手动
		refuse = 3, //拒绝
    }
}

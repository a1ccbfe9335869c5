namespace Game
{
    /// <summary>
    /// States are ordered from idle through matching to inside the instance.
    /// </summary>
    public enum EnumTeamCloneState
    {
        nothing = 0, //未匹配
        pair = 1, //匹配中
        readyEnter = 2, //匹配成功， 准备进入副本
        cloneing = 3, //副本中
    }
}

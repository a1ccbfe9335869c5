namespace Game
{
    /// <summary>
    /// Values start at 1, so a default-initialised field (0) matches no entry-animation member.
    /// </summary>
    public enum EnumSpriteEnter
    {
        normal = 1,//原地跳出
        birth = 2,//重头跳出加震动
        transfer = 3,//传送跳出
    }
}

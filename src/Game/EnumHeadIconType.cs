namespace Game
{
    /// <summary>
    /// None is 0; the members take implicit values 0, 1 and 2, so their order matters.
    /// </summary>
    public enum EnumHeadIconType : int
    {
        None,
        /// <summary>
        /// 头像框
        /// </summary>
        head_frame,
        /// <summary>
        /// 头像
        /// </summary>
        head,
    }
}

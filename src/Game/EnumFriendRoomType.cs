namespace Game
{

    /// <summary>
    /// none is 4 rather than 0, so a default-initialised field holds an undefined value, not none.
    /// </summary>
    public enum EnumFriendRoomType : int
    {
        /// <summary>
        /// 留言
        /// </summary>
        leavemessage = 1,
        /// <summary>
        /// 回复
        /// </summary>
        reply = 2,
        /// <summary>
        /// 修改形象
        /// </summary>
        reviseinfo = 3,
        /// <summary>
        /// 无
        /// </summary>
        none = 4,
        /// <summary>
        /// 查看形象
        /// </summary>
        checkinfo = 5,
        /// <summary>
        /// 点赞
        /// </summary>
        praise = 6,
        /// <summary>
        /// 删除
        /// </summary>
        delete = 7


    }
}

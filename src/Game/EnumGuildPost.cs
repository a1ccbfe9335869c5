namespace Game
{
   /// <summary>
   /// Ranks are not in steps of one, running 1, 2, 4, then 10 to 40 by tens; member is 999 and its
   /// label says it cannot be changed, while free at 0 is the default.
   /// </summary>
   public enum EnumGuildPost : int
    {
       /// <summary>
       /// 自由
       /// </summary>
        free = 0,
        /// <summary>
        /// 会长
        /// </summary>
        chairman = 1,
        /// <summary>
        /// 副会长
        /// </summary>
        assistant = 2,
        /// <summary>
        /// 长老
        /// </summary>
        elder = 4,
        /// <summary>
        /// 左护法
        /// </summary>
        left_elder = 10,
        /// <summary>
        /// 右护法
        /// </summary>
        right_elder = 20,
        /// <summary>
        /// 堂主
        /// </summary>
        master = 30,
        /// <summary>
        /// 精英
        /// </summary>
        elite = 40,
        /// <summary>
        /// 成员 不可修改
        /// </summary>
        member = 999,
    }
}

namespace Game
{
    /// <summary>
    /// buff状态显示
    /// </summary>
    public enum EnumBuffEffectType
    {
        /// <summary>
        /// 不显示
        /// </summary>
        none = 0,

        /// <summary>
        /// 2D场景
        /// </summary>
        scene_2d = 1,

        /// <summary>
        /// 中毒
        /// </summary>
        poisoning = 2,

        /// <summary>
        /// 隐身
        /// </summary>
        invisible = 3,

        /// <summary>
        /// 石化
        /// </summary>
        petrifaction = 4,


        /// <summary>
        /// 3D场景
        /// </summary>
        scene_3d = 5,

        /// <summary>
        /// 圣魔秘境 锁死typeValue（6）
        /// </summary>
        jinu = 6,

    }
}

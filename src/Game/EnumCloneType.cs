namespace Game
{
    /// <summary>
    /// Values are shao_zhu 1 and si_shen_gong 2. Zero is unused.
    /// </summary>
    public enum EnumCloneType { 
        /// <summary>
        /// 绍猪
        /// </summary>
        shao_zhu     = 1                 ,
        /// <summary>
        /// 四神宫
        /// </summary>
        si_shen_gong                     ,
    }
}

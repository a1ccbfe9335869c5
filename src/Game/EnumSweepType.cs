namespace Game
{
    /// <summary>
    /// Numbers here do not match EnumTranscriptType: there di_ling_yi_ji is 3 and ying_xiong_mi_shi
    /// is 4, the reverse of this enum.
    /// </summary>
    public enum EnumSweepType
    {
        shenjian = 1, //神剑圣殿
		jiulongshan = 2, //九龙山
		yingxiongmishi = 3, //英雄秘境
		dilingyiji = 4, //地陵遗迹
    }
}

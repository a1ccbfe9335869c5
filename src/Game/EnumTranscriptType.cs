namespace Game
{
    /// <summary>
    /// Values 5 to 11 and 13 are unused; cast from server ids only after a range check.
    /// </summary>
    public enum EnumTranscriptType
    {
        god_ship = 1, //神剑圣殿
		jiu_long_shan = 2, //九龙山
		di_ling_yi_ji = 3, //地陵遗迹
        ying_xiong_mi_shi = 4, //英雄秘境
		zhuan_sheng_fu_ben = 12,//转生副本
		xue_zhan_sha_cheng = 14,//血战沙城
		lie_mo_huan_yu = 15,//烈魔幻域
        zhan_shen_bao_ku = 16,//战神宝库
		

    }
}

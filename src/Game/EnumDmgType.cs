namespace Game
{
    /// <summary>
    /// Values 1 to 20 with none at 0; the block comment below pairs each kind with physical or
    /// magic damage, in the same order as the members.
    /// </summary>
    public enum EnumDmgType : int
    {
        none = 0,
        normal = 1,    // 普通攻击
        break_def = 2,   // 破防
        cri = 3,    // 暴击
        he_ji = 4,    // 合击
        miss = 5,    //  闪避
        fan_shang = 6,   // 反伤
        healing = 7,    // 治疗
        holy = 8,    // 特殊技能
        yazhi = 9,    // 压制
        mars = 10,   // 火星时空
        xp_skill = 11,   // 龙威技能
        shouhu = 12,   // 守护技能
        lianji = 13,   // 连击
        shen_fa = 14,    // 身法
        mie_sha = 15,    // 灭杀
        ma_bi = 16,    // 麻痹
        qie_ge = 17,    // 切割
        qie_ge_cri = 18,    // 切割暴击
        double_hurt = 19,   // 二次伤害
        third_hurt = 20,    // 三段伤害
    }
    /*
    物理伤害	                普通攻击
    物理伤害	                破防
    物理伤害	                暴击
    物理伤害	                合击
    物理伤害	                闪避
    物理伤害	                反伤
    魔法伤害	                治疗
    魔法伤害	                特殊技能
    魔法伤害	                压制
    魔法伤害	                火星时空
    魔法伤害	                龙威技能
    魔法伤害	                守护技能
    魔法伤害	                连击
    魔法伤害	                身法
    魔法伤害	                灭杀
    魔法伤害	                麻痹
    物理伤害	                切割
    物理伤害	                切割暴击
    物理伤害	              二次伤害
    */
}

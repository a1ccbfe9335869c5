namespace Game
{
    /// <summary>
    /// 技能影响的形状分配: 使用技能的效果
    /// </summary>
    public enum EnumSkillShape
    {
        //npc固定选择目标
        none = 0,         //无
        /// <summary>
        /// Zero means no shape; the comment says an NPC then picks a fixed target.
        /// </summary>
        single = 1,       //单体技能: 单体
        line = 2,         //区域的技能: 直线
        square = 3,       //矩形范围类技能
        fan = 4,          //扇形范围内使用的技能
    }
}

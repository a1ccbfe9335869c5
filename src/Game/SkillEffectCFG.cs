using UnityEngine;

namespace Game
{
/// <summary>
/// Value type copied into each MissileAction; missileSpeed is an int here but MissileAction.speed
/// is a float.
/// </summary>
public struct SkillEffectCFG {
    public int index; //特效Index
    public float time; //特效触发帧秒数
    public int category; //特效类型
    public int effectID; //特效表ID
    public int effectType; //特效类型
    public bool isBackEffect; //技能特效方向朝目标
    public float animTime; //技能飞行时间
    public int missileType; //飞行类型
    public int missileSpeed; //技能速度
    public int missileHitCategory; //打击类型
    public int missileHitEffectID; //击中效果
}
}

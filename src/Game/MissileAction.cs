/*
 * Plain data for one missile launch: its effect config, emit mode, positions, roles, speed and
 * age.
 */
using UnityEngine;

namespace Game
{
public struct MissileAction {
    public SkillEffectCFG skillEffectCfg;
    public MissileEmitType emitType;
    public Vector3 position;
    public Vector3 targetPosition;
    public Role target;
    public Role fighter;
    public float speed;
    public float age;//技能释放时间
}

/// <summary>
/// DIRECTION is 1 and TRACK is 4 by implicit numbering, so 2 is unused.
/// </summary>
public enum MissileEmitType {
    TARGET = 0,
    DIRECTION,
    POSITION = 3,
    TRACK,
}
}

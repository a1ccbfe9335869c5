using UnityEngine;
using Framework;

namespace Game
{
/// <summary>
/// NONE is 0 and is the default; new states should be appended to keep the stored integer values
/// stable.
/// </summary>
public enum RoleActionState {
    NONE,
    IDLE,
    MOVE,
    ATTACK,
    BE_ATTACK,
    DEADING,
    DEAD,
    COLLECT,//采集物体状态
    ACTIVE,//场景物件类激活状态
}

/// <summary>
/// Stored input for a queued skill: a target id, a direction or a map position.
/// </summary>
public struct NextSkillParam {
    public int skillCategory;
    public int targetID;
    public Framework.ActionDirection direction;
    public MapPos position;
}
}

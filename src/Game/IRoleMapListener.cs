/*
 * This callback receives a Role and its new 2D position whenever that position changes.
 */
using UnityEngine;

namespace Game
{
public interface IRoleMapListener {
    void OnRolePositionChanged( Role role, Vector2 pos );
}
}

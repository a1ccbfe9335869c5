/*
 * IRoleAction is a pooled action carrying a state, a listener, a callback and a moveable flag.
 * IRoleActionCommandListener receives a Role together with its finished IActionCommand.
 */
using System;

namespace Game
{
public interface IRoleAction : Framework.IPooledObject {
    RoleActionState state { get; set; }
    IRoleActionListener actionListener { get; set; }
    Action actionCallback { get; set; }
    bool moveable { get; }
}



public interface IRoleActionCommandListener {
    void OnRoleActionCommandComplete( Role role, IActionCommand command );
}
}

/*
 * The controller takes a Role through Register. It checks and activates an IRoleAction, optionally
 * ignoring its current state, deactivates that action and ticks each frame.
 */
using UnityEngine;

namespace Game
{
public interface IRoleActionController {
    RoleActionState state { get; }
	void Register( Role role );
	void Unregister();
	bool CanActivate( IRoleAction action, bool ignoreState = false );
    bool Activate( IRoleAction action, bool ignoreState = false );
	bool Deactivate();
    void DeactivateImmediately();
	void Update( float deltaTime );
}
}

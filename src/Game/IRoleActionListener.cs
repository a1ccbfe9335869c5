/*
 * These callbacks receive the Role and its IRoleAction when that action starts and when it
 * completes.
 */
namespace Game
{
public interface IRoleActionListener {
	void OnRoleActionStart( Role role, IRoleAction action );
	void OnRoleActionComplete( Role role, IRoleAction action );
}
}

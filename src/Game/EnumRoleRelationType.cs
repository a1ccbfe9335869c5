/*
 * Names four role relation states as the ints 0 to 3. remove is 0, which is also the default value
 * of this type.
 */
using UnityEngine;

namespace Game
{
	public enum EnumRoleRelationType
	{
		remove = 0,
		friend = 1,
		black = 2,
		enemy = 3,
	}
}

/*
 * Picks a pooled RoleObject subclass from the role data's sprite type, with the plain RoleObject
 * for unlisted types. It then assigns the data, which refreshes the views, scale and buffs, before
 * returning the object.
 */
namespace Game
{
	using Framework;

	public class RoleObjectFactory
	{
		public RoleObjectFactory()
		{
		}

		public static RoleObject CreateRoleObject(RoleData roleData)
		{
			RoleObject result;
			switch (roleData.type)
			{
			case EnumSpriteType.person:
				result = App.objectPoolManager.GetObject<PersonRoleObject>();
				break;
			case EnumSpriteType.npc:
				result = App.objectPoolManager.GetObject<NPCRoleObject>();
				break;
			case EnumSpriteType.pet:
			case EnumSpriteType.mars:
			case EnumSpriteType.monster:
			case EnumSpriteType.guard:
			case EnumSpriteType.jin_jun:
			case EnumSpriteType.mission_mars:
				result = App.objectPoolManager.GetObject<FightUnitRoleObject>();
				break;
			case EnumSpriteType.drop:
				result = App.objectPoolManager.GetObject<DropRoleObject>();
				break;
			case EnumSpriteType.trap:
				result = App.objectPoolManager.GetObject<TrapRoleObject>();
				break;
			case EnumSpriteType.deco:
				result = App.objectPoolManager.GetObject<DecoRoleObject>();
				break;
			default:
				result = App.objectPoolManager.GetObject<RoleObject>();
				break;
			}
			// Assigning through the roleData setter pushes the data to the views and runs
			// RefreshRoleData and RefreshInfo.
			result.roleData = roleData;
			return result;
		}
	}
}

/*
 * Puts the inherited action view on the "RoleObjects" sorting layer once the base views are built.
 */
namespace Game
{
	public class TrapRoleObject : DecoRoleObject
	{
		public TrapRoleObject()
		{
		}

		protected override void InitViews()
		{
			base.InitViews();
			this._actionView.sortingLayer = "RoleObjects";
		}
	}
}

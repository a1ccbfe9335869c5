/*
 * Builds one SimpleAvatarActionView during construction, registers it through AddView and exposes
 * it as actionView.
 */
namespace Game
{
	public class SimpleRoleObject : RoleObject
	{
		protected SimpleAvatarActionView _actionView;

		public SimpleRoleObject()
		{
		}

		protected override void InitViews()
		{
			base.InitViews();
			this._actionView = new SimpleAvatarActionView();
			this.AddView(this._actionView);
		}

		public SimpleAvatarActionView actionView
		{
			get
			{
				return this._actionView;
			}
		}
	}
}

/*
 * A skill's 3D effect that ends its own life when its action completes.
 */
using Framework;

namespace Game
{
	public class SkillEffect3D : Effect3D
	{
		public SkillEffect3D() 
		{
		}
		
		protected override void OnActionComplete()
		{
			_isAlive = false;
			base.OnActionComplete();
		}
	}
}

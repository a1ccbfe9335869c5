/*
 * Maps effect data to a pooled 3D effect: Common gets a plain Effect3D, while Once and every other
 * type get an OnceEffect3D.
 */
using Framework;

namespace Game
{
	public class Effect3DFactory
	{
		public Effect3DFactory(){}
		
		public static Effect3D CreateEffect(EffectData3D effectData)
		{
			Effect3D effect;
			switch(effectData.type)
			{
				case EffectType.Common:
					effect = App.objectPoolManager.GetObject<Effect3D>();
					break;
				case EffectType.Once:
					effect = App.objectPoolManager.GetObject<OnceEffect3D>();
					break;
				default:
					effect = App.objectPoolManager.GetObject<OnceEffect3D>();
					break;
			}
			
			return effect;
		}
	}
}

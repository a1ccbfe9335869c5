/*
 * Takes an EffectObject3D from the object pool for every effect type, since each switch branch
 * requests the same class, and binds the given effect data to it before returning it.
 */
using Framework;

namespace Game
{
	public class EffectObject3DFactory
	{
		public EffectObject3DFactory(){}
		
		public static EffectObject3D CreateEffectObject(EffectData3D effectData)
		{
			EffectObject3D effectObject;
			switch(effectData.type)
			{
				case EffectType.Skill:
					effectObject = App.objectPoolManager.GetObject<EffectObject3D>();
					break;
				case EffectType.Missile:
					effectObject = App.objectPoolManager.GetObject<EffectObject3D>();
					break;
				default:
					effectObject = App.objectPoolManager.GetObject<EffectObject3D>();
					break;
			}
			
			effectObject.effectData = effectData;
			
			return effectObject;
		}
	}
}

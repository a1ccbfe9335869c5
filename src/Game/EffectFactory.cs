using Framework;
using UnityEngine;

namespace Game
{
    public class EffectFactory
    {
        /// <summary>
        /// Common gives a plain looping-lifetime Effect. Once and any unknown type give an
        /// OnceEffect. The caller must still assign effectData and effectObject.
        /// </summary>
        public static Effect CreateEffect(EffectData effectData)
        {
            Effect effect;
            switch (effectData.type)
            {
                case EffectType.Common:
                    effect = App.objectPoolManager.GetObject<Effect>();
                    break;
                case EffectType.Once:
                default:
                    effect = App.objectPoolManager.GetObject<OnceEffect>();
                    break;
            }
            return effect;
        }
    }
}

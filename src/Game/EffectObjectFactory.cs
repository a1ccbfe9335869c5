/*
 * Takes an EffectObject from the pool and binds the given EffectData to it before returning it,
 * since PlayAction and RefreshAvatar read that data.
 */
using UnityEngine;
using Framework;

namespace Game
{
    public class EffectObjectFactory
    {
        public static EffectObject CreateEffectObject(EffectData effectData)
        {
            EffectObject effectObject = App.objectPoolManager.GetObject<EffectObject>();
            effectObject.effectData = effectData;
            return effectObject;
        }
    }
}

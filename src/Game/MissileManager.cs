/*
 * Owns every active missile system. EmitMissile builds a pooled particle system for the action's
 * emit type and configures its emitter, generator, updater and cleaner. It then wraps that system
 * in a pooled MissileSystem and emits at once, and each emitted particle is routed to a 2D or 3D
 * missile effect by its config category. Update advances all systems and returns the ones no
 * longer alive to the pool.
 */
using System.Collections.Generic;
using Framework;

namespace Game
{
	public class MissileManager
	{
		private static MissileManager _inst;
		
		private List<IMissileSystem> _missileSystemList;
		private List<IMissileSystem> _deadMissileSystemList;
		
		public MissileManager()
		{
			_missileSystemList = new List<IMissileSystem>();
			_deadMissileSystemList = new List<IMissileSystem>();
		}
		
		public static MissileManager inst
		{
			get{
				if(_inst == null)
				{
					_inst = new MissileManager();
				}
				return _inst;
			}
		}
		
		public void Update(float deltaTime)
		{
			_deadMissileSystemList.Clear();
			// Each system is updated before its liveness is read, so one that dies this frame is
			// released in the same call; removal waits until after the loop to keep the
			// enumeration valid.
			foreach(IMissileSystem missileSystem in _missileSystemList)
			{
				missileSystem.Update(deltaTime);
				if(!missileSystem.isAlive)
				{
					_deadMissileSystemList.Add(missileSystem);
				}
			}
			
			if(_deadMissileSystemList.Count > 0)
			{
				foreach(IMissileSystem missileSystem in _deadMissileSystemList)
				{
					App.objectPoolManager.ReleaseObject(missileSystem);
					_missileSystemList.Remove(missileSystem);
				}
				_deadMissileSystemList.Clear();
			}
		}
		
		public void RemoveTarget(Role target)
		{
			foreach(IMissileSystem missileSystem in _missileSystemList)
			{
				// The role is passed to every system, whatever its emit type.
				missileSystem.RemoveTarget(target);
			}
		}
		
		/// <summary>
		/// 发射导弹
		/// </summary>
		/// <param name="missileAction">发射导弹动作</param>
		public void EmitMissile(MissileAction missileAction)
		{
			// An emit type that matches no case leaves this null, and nothing is emitted.
			MissileParticleSystem particleSystem = null;
			switch(missileAction.emitType)
			{
				// TARGET missiles start at the action position, head for the target role at the
				// given speed, and carry that role's id so a hit effect can be placed on it.
				case MissileEmitType.TARGET:
					TargetMissileParticleSystem targetParticleSystem = App.objectPoolManager.GetObject<TargetMissileParticleSystem>();
					targetParticleSystem.SetEmitCount(1);
					targetParticleSystem.targetEmitter.SetPosition(missileAction.position);
					targetParticleSystem.targetEmitter.SetTarget(missileAction.target);	
					targetParticleSystem.targetEmitter.SetSpeed(missileAction.speed);
					
					targetParticleSystem.targetGenerator.SetTargetID(missileAction.target.roleData.id);
					targetParticleSystem.targetGenerator.SetSkillEffectCfg(missileAction.skillEffectCfg);

					targetParticleSystem.targetUpdater.SetTarget(missileAction.target);
					particleSystem = targetParticleSystem;
					break;
				
				// DIRECTION missiles fly from the action position toward a fixed point. No target
				// id is set here, and the cleaner distance is set to (1000, 500).
				case MissileEmitType.DIRECTION:
					DirectionMissileParticleSystem directionParticleSystem = App.objectPoolManager.GetObject<DirectionMissileParticleSystem>();
					directionParticleSystem.SetEmitCount(1);
					directionParticleSystem.directionEmitter.SetPosition(missileAction.position);
					directionParticleSystem.directionEmitter.SetTargetPosition(missileAction.targetPosition);
					directionParticleSystem.directionEmitter.SetSpeed(missileAction.speed);
					directionParticleSystem.directionGenerator.SetSkillEffectCfg(missileAction.skillEffectCfg);
					directionParticleSystem.directionCleaner.SetDistance(new UnityEngine.Vector3(1000, 500));
					particleSystem = directionParticleSystem;
					break;
					
				// POSITION missiles spawn at the target position. Only a positive age sets the
				// cleaner's age limit; otherwise the pooled default stays.
				case MissileEmitType.POSITION:
					PositionMissileParticleSystem positionParticleSystem = App.objectPoolManager.GetObject<PositionMissileParticleSystem>();
					positionParticleSystem.SetEmitCount(1);
					positionParticleSystem.positionEmitter.SetPosition(missileAction.targetPosition);
					positionParticleSystem.positionGenerator.SetSkillEffectCfg(missileAction.skillEffectCfg);
					if(missileAction.age > 0)
					{
						positionParticleSystem.positionCleaner.SetAgeLimit(missileAction.age);
					}
					particleSystem = positionParticleSystem;
					break;
					
				// TRACK missiles also spawn at the target position, but they set the target role
				// on both the generator and the updater. As with POSITION, only a positive age is
				// applied.
				case MissileEmitType.TRACK:
					TrackMissileParticleSystem trackParticleSystem = App.objectPoolManager.GetObject<TrackMissileParticleSystem>();
					trackParticleSystem.SetEmitCount(1);
					trackParticleSystem.trackEmitter.SetPosition(missileAction.targetPosition);
					trackParticleSystem.trackGenerator.SetTargetID(missileAction.target.roleData.id);
					trackParticleSystem.trackGenerator.SetSkillEffectCfg(missileAction.skillEffectCfg);
					trackParticleSystem.trackUpdater.SetTarget(missileAction.target);
					if(missileAction.age > 0)
					{
						trackParticleSystem.trackCleaner.SetAgeLimit(missileAction.age);
					}
					particleSystem = trackParticleSystem;
					break;
			}
			
			if(particleSystem != null)
			{
				// The callback routes each emitted particle to an effect; the system is added to
				// the list only after EmitMissiles returns.
				MissileSystem missileSystem = App.objectPoolManager.GetObject<MissileSystem>();
				missileSystem.SetFighter(missileAction.fighter);
				missileSystem.SetParticleSystem(particleSystem);
				missileSystem.SetParticleEmitedCallback(OnParticleEmited);
				missileSystem.EmitMissiles();
				_missileSystemList.Add(missileSystem);
			}
		}
		
		private void OnParticleEmited(MissileParticle particle)
		{
			// Categories other than 2D and 3D create no missile effect, though the particle still
			// lives in its system.
			switch(particle.skillEffectCfg.category)
			{
				case EffectCategory.EFFECT_2D:
					GameModules.effect.AddMissile2D(particle, 0);
					break;
				case EffectCategory.EFFECT_3D:
					GameModules.effect.AddMissile3D(particle, 0);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// 移除所有导弹
		/// </summary>
		public void RemoveAllMissile()
		{
			_deadMissileSystemList.Clear();
			if(_missileSystemList.Count > 0)
			{
				IMissileSystem missileSystem = null;
				// The loop walks backward so removals do not skip entries; systems are pooled here
				// without a final Update.
				for(int i = _missileSystemList.Count - 1; i >= 0; i--)
				{
					missileSystem = _missileSystemList[i];
					App.objectPoolManager.ReleaseObject(missileSystem);
					_missileSystemList.Remove(missileSystem);
				}
			}
		}
	}
}

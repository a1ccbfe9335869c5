/*
 * Creates and registers 2D and 3D effects and missiles, and turns skill configs into missile
 * emissions. Each creation takes a pooled data object, gives it a new unique ID and builds the
 * visual object and the effect. It parents the effect under a target role or the roleContainer
 * transform, picks a sorting layer, sets its position, starts its action and hands it to
 * EffectManager or Effect3DManager. The overloads that take an ID look up the target role first
 * and create nothing when it is missing. EmitMissile fills one reused MissileAction for each
 * target or position and passes it to MissileManager.
 */
using System.Collections.Generic;
using UnityEngine;
using FairyGUI;
using Framework;

namespace Game
{
	/// <summary>
	/// 特效模块
	/// </summary>
	public class ModuleEffect : AbstractModule
	{
		private GameObject _roleContainer;
		private Transform _roleContainerTransform;

		/// <summary>
		/// EmitMissile reuses this one instance. Each emission overwrites its fields before
		/// MissileManager.EmitMissile receives it.
		/// </summary>
		private MissileAction _missileAction;

		public ModuleEffect(string moduleName) : base(moduleName)
		{
		}

		/// <summary>
		/// Looks up the scene object named roleContainer. GameObject.Find returns null when no such
		/// object exists, and SetRoleContainer then throws when it reads transform. Every effect
		/// without a target, and every missile, is parented under this object.
		/// </summary>
		protected override void Init()
		{
			//roleContainer暂时写死
			SetRoleContainer(GameObject.Find("roleContainer"));

			_missileAction = new MissileAction();
		}

		/// <summary>
		/// 设置roleContainer
		/// </summary>
		/// <param name="container"></param>
		public void SetRoleContainer(GameObject container)
		{
			_roleContainer = container;
			_roleContainerTransform = container.transform;
		}

		/// <summary>
		/// 增加Effect，ID为effect生成时的唯一ID
		/// </summary>
		/// <param name="effect"></param>
		public void AddEffect(Effect effect)
		{
			EffectManager.inst.AddEffect(effect);
		}

		/// <summary>
		/// 移除Effect
		/// </summary>
		/// <param name="effect"></param>
		public void RemoveEffect(Effect effect)
		{
			EffectManager.inst.RemoveEffect(effect);
		}

		/// <summary>
		/// 增加3D Effect，ID为effect生成时的唯一ID
		/// </summary>
		/// <param name="effect"></param>
		public void AddEffect3D(Effect3D effect)
		{
			Effect3DManager.inst.AddEffect(effect);
		}

		/// <summary>
		/// 移除3D Effect
		/// </summary>
		/// <param name="effect"></param>
		public void RemoveEffect3D(Effect3D effect)
		{
			Effect3DManager.inst.RemoveEffect(effect);
		}

		/// <summary>
		/// Returns the count that Effect3DManager reports for registered 3D effects with this
		/// avatar ID.
		/// </summary>
		public int GetEff3DCountByAva(int avatarID)
		{
			return Effect3DManager.inst.GetCountByAavatarID(avatarID);
		}

		/// <summary>
		/// 通过avatarID生成Effect
		/// </summary>
		/// <param name="avatarID"></param>
		/// <param name="targetObject">以谁为坐标参照</param>
		/// <param name="position">相对坐标，targetObject为null时，坐标即以地图左上角为参照</param>
		/// <param name="ownerID">使用范畴，暂时没用</param>
		/// <param name="type">loop表示是循环播放，once表示是单次播放</param>
		/// <param name="action">播放具体动作</param>
		/// <param name="direction">对应各个方向</param>
		/// <param name="loop">强制循环，优先级市面最高</param>
		public Effect AddEffect2D(int avatarID, RoleObject targetObject = null, Vector3 position = new Vector3(), int ownerID = 0, EffectType type = EffectType.Once, int action = 1, ActionDirection direction = ActionDirection.DOWN, bool loop = false, bool isBackEffect = false, System.Action callback = null)
		{
			var effectData = App.objectPoolManager.GetObject<EffectData>();
			// Each effect gets a fresh ID from IntUtil.CreateUniqueInt.
			effectData.id = IntUtil.CreateUniqueInt();
			effectData.type = type;
			effectData.avatarID = avatarID;
			effectData.ownerID = ownerID;

			var effectObject = EffectObjectFactory.CreateEffectObject(effectData);
			var effect = EffectFactory.CreateEffect(effectData);
			effect.effectData = effectData;
			effect.effectObject = effectObject;
			// Only this 2D effect path sets isAlive; AddEffect3D and both missile methods do not.
			effect.isAlive = true;

			if (targetObject != null)
			{
				// With a target, the role adds the effect as its child. Without one, the effect
				// goes under roleContainer with worldPositionStays false, so its local transform
				// is kept.
				targetObject.AddEffectAsChild(effect);
			}
			else
			{
				effect.effectObject.transform.SetParent(_roleContainerTransform, false);
			}

			//战斗特效要在前面，其他的特效要在人物模型后面（临时）
			if (isBackEffect)
			{
				// isBackEffect takes priority over type: back effects go to BackEffects, Skill and
				// Common effects to FrontObjects, and any other type, such as Once, to FrontInfos.
				effect.effectObject.renderer.sortingLayer = "BackEffects";
			}
			else if (effectData.type == EffectType.Skill || effectData.type == EffectType.Common)
			{
				effect.effectObject.renderer.sortingLayer = "FrontObjects";
			}
			else
			{
				effect.effectObject.renderer.sortingLayer = "FrontInfos";
			}

			effect.effectObject.position = position;
			effect.PlayAction(action, direction, loop, true, callback);

			// The effect is registered with EffectManager only after it is parented, layered,
			// placed and playing.
			AddEffect(effect);

			return effect;
		}

		public Effect AddEffect2D(int avatarID, int targetID, float x, float y, int ownerID, bool loop, bool isBackEffect = false, System.Action callback = null)
		{
			RoleObject targetObject = null;
			// A targetID of 0 means no target, so the effect goes under roleContainer at (x, y). A
			// nonzero ID with no matching role returns null without creating anything.
			if (targetID != 0)
			{
				Role role = GameModules.role.GetRoleByID(targetID);
				if (role == null)
				{
					return null;
				}

				targetObject = role.roleObject;
			}

			// loop sets both the type and forced looping. True gives Common, which lands on
			// FrontObjects unless isBackEffect is set; false gives Once, which lands on
			// FrontInfos.
			EffectType type = loop ? EffectType.Common : EffectType.Once;

			return AddEffect2D(avatarID, targetObject, new Vector3(x, y), ownerID, type, 1, ActionDirection.DOWN, loop, isBackEffect, callback);
		}

		/// <summary>
		/// 通过avatarID生成Effect3D
		/// </summary>
		/// <param name="avatarID"></param>
		/// <param name="targetObject">以谁为坐标参照</param>
		/// <param name="position">相对坐标，targetObject为null时，坐标即以地图左上角为参照</param>
		/// <param name="ownerID">使用范畴，暂时没用</param>
		/// <param name="type">loop表示是循环播放，once表示是单次播放</param>
		/// <param name="action">播放具体动作</param>
		/// <param name="direction">对应各个方向</param>
		/// <param name="loop">强制循环，优先级市面最高</param>
		/// <param name="isDirectionEffect">是否为方向特效</param>
		public Effect3D AddEffect3D(int avatarID, RoleObject targetObject = null, Vector3 position = new Vector3(), int ownerID = 0, EffectType type = EffectType.Common, int action = 1, ActionDirection direction = ActionDirection.UP, bool loop = false, bool isBackEffect = false, bool isDirectionEffect = false, System.Action callback = null)
		{
			var effectData = App.objectPoolManager.GetObject<EffectData3D>();
			effectData.id = IntUtil.CreateUniqueInt();
			effectData.type = type;
			effectData.avatarID = avatarID;
			effectData.ownerID = ownerID;

			var effectObject = EffectObject3DFactory.CreateEffectObject(effectData);
			var effect = Effect3DFactory.CreateEffect(effectData);
			effect.effectData = effectData;
			effect.effectObject = effectObject;

			if (targetObject != null)
			{
				targetObject.AddEffect3DAsChild(effect);
			}
			else
			{
				effect.effectObject.transform.SetParent(_roleContainerTransform, false);
			}

			//战斗特效要在前面，其他的特效要在人物模型后面（临时）
			if (isBackEffect)
			{
				// 3D effects use only two layers, whatever their type: BackEffects when
				// isBackEffect is set, otherwise FrontEffects.
				effect.effectObject.sortingLayer = "BackEffects";
			}
			else
			{
				effect.effectObject.sortingLayer = "FrontEffects";
			}

			effect.effectObject.position = position;
			effect.effectObject.isDirectionEffect = isDirectionEffect;
			effect.PlayAction(action, direction, loop, true, callback);

			AddEffect3D(effect);

			return effect;
		}

		public Effect3D AddEffect3D(int avatarID, int targetID, float x, float y, int ownerID, bool loop, bool isBackEffect = false, System.Action callback = null)
		{
			RoleObject targetObject = null;
			if (targetID != 0)
			{
				Role role = GameModules.role.GetRoleByID(targetID);
				if (role == null)
				{
					return null;
				}

				targetObject = role.roleObject;
			}

			EffectType type = loop ? EffectType.Common : EffectType.Once;

			// Unlike the UP default of the main 3D overload, this passes DOWN and never marks a
			// direction effect. The target handling is the same as in the 2D ID overload.
			return AddEffect3D(avatarID, targetObject, new Vector3(x, y), ownerID, type, 1, ActionDirection.DOWN, loop, isBackEffect, false, callback);
		}

		/// <summary>
		/// 生成2D飞行物
		/// </summary>
		/// <param name="particle"></param>
		/// <param name="ownerID"></param>
		/// <returns></returns>
		public Missile AddMissile2D(MissileParticle particle, int ownerID = 0)
		{
			var effectData = App.objectPoolManager.GetObject<EffectData>();
			effectData.id = IntUtil.CreateUniqueInt();
			effectData.type = EffectType.Missile;
			// Missiles take their avatar from skillEffectCfg.effectID, and their type is always
			// Missile.
			effectData.avatarID = particle.skillEffectCfg.effectID;
			effectData.ownerID = ownerID;

			var effectObject = EffectObjectFactory.CreateEffectObject(effectData);

			// The Missile comes straight from the pool rather than from EffectFactory. Its layer
			// follows skillEffectCfg.isBackEffect instead of a parameter.
			var effect = App.objectPoolManager.GetObject<Missile>();
			if (particle.skillEffectCfg.isBackEffect)
			{
				effectObject.sortingLayer = "BackEffects";
			}
			else
			{
				effectObject.sortingLayer = "FrontEffects";
			}

			effect.effectData = effectData;
			effect.effectObject = effectObject;
			// Missiles are always parented to roleContainer, never to a role.
			effect.effectObject.transform.SetParent(_roleContainerTransform, false);

			effect.particle = particle;

			// Only missileType 1, which EmitMissile maps to TARGET, passes loop as true; every
			// other type passes false.
			bool isLoop = particle.skillEffectCfg.missileType == 1;
			effect.PlayAction(1, ActionDirection.DOWN, isLoop, true, null);

			AddEffect(effect);

			return effect;
		}
		
		public Missile3D AddMissile3D(MissileParticle particle, int ownerID = 0)
		{
			var effectData = App.objectPoolManager.GetObject<EffectData3D>();
			effectData.id = IntUtil.CreateUniqueInt();
			effectData.type = EffectType.Missile;
			effectData.avatarID = particle.skillEffectCfg.effectID;
			effectData.ownerID = ownerID;

			var effectObject = EffectObject3DFactory.CreateEffectObject(effectData);

			var effect = App.objectPoolManager.GetObject<Missile3D>();
			if (particle.skillEffectCfg.isBackEffect)
			{
				effectObject.sortingLayer = "BackEffects";
			}
			else
			{
				effectObject.sortingLayer = "FrontEffects";
			}

			effect.effectData = effectData;
			effect.effectObject = effectObject;
			effect.effectObject.transform.SetParent(_roleContainerTransform, false);

			effect.particle = particle;

			bool isLoop = particle.skillEffectCfg.missileType == 1;
			// Works like AddMissile2D, except that it uses the 3D pool, the UP direction and
			// registration with Effect3DManager.
			effect.PlayAction(1, ActionDirection.UP, isLoop, true, null);

			AddEffect3D(effect);

			return effect;
		}

		/// <summary>
		/// 发射飞行物
		/// </summary>
		/// <param name="skillEffectCfg"></param>
		/// <param name="position"></param>
		/// <param name="fighter"></param>
		/// <param name="targets"></param>
		/// <param name="targetPositions"></param>
		public void EmitMissile(SkillEffectCFG skillEffectCfg, Vector3 position, Role fighter, List<int> targets, List<MapPos> targetPositions)
		{
			// targets takes priority: targetPositions is read only when targets is null, so an
			// empty targets list emits nothing. Targets whose role can no longer be found are
			// skipped.
			if (targets != null)
			{
				foreach (var targetId in targets)
				{
					Role target = GameModules.role.GetRoleByID(targetId);
					if (target != null)
					{
						// missileType values 1, 2 and 3 select TARGET, POSITION and TRACK.
						switch (skillEffectCfg.missileType)
						{
							case 1:
								_missileAction.emitType = MissileEmitType.TARGET;
								break;
							case 2:
								_missileAction.emitType = MissileEmitType.POSITION;
								break;
							case 3:
								_missileAction.emitType = MissileEmitType.TRACK;
								break;
						}
						_missileAction.skillEffectCfg = skillEffectCfg;
						_missileAction.position = position;
						_missileAction.target = target;
						_missileAction.fighter = fighter;
						// Aims at the target's destPosition, converted to a 3D point.
						_missileAction.targetPosition = target.roleData.destPosition.GetRealPosition3D();
						_missileAction.speed = skillEffectCfg.missileSpeed;
						_missileAction.age = skillEffectCfg.animTime;

						MissileManager.inst.EmitMissile(_missileAction);
					}
				}
			}
			else if (targetPositions != null)
			{
				foreach (var pos in targetPositions)
				{
					// Each listed position gets a POSITION missile, and all of them start from the
					// same position.
					_missileAction.emitType = MissileEmitType.POSITION;
					_missileAction.skillEffectCfg = skillEffectCfg;
					_missileAction.position = position;
					// target is cleared because the shared action may still hold a role from an
					// earlier emission aimed at a target.
					_missileAction.target = null;
					_missileAction.fighter = fighter;
					_missileAction.targetPosition = pos.GetRealPosition3D();
					_missileAction.speed = skillEffectCfg.missileSpeed;
					_missileAction.age = skillEffectCfg.animTime;

					MissileManager.inst.EmitMissile(_missileAction);
				}
			}
		}
	}
}

/*
 * Keeps one shared registry of live 3D effects, held in a list for per-frame updates and in a
 * dictionary keyed by effect data id for lookup. Each Update advances the living effects, then
 * removes the dead ones after the pass, which calls OnDead and returns them to the object pool.
 * Adding an effect first trims the list when it is over the configured maximum. A separate
 * id-to-role map is exposed to callers and cleared along with removals.
 */
using System;
using System.Collections.Generic;
using Framework;

namespace Game
{
	public class Effect3DManager
	{
		private static Effect3DManager _inst;
		
		private List<Effect3D> _effectList;
		private List<Effect3D> _deadEffect3DList;
		private Dictionary<int, Effect3D> _effectDict;
		private Dictionary<int, Role> _effectTargetDict;
		
		public Effect3DManager()
		{
			_effectList = new List<Effect3D>();
			_deadEffect3DList = new List<Effect3D>();
			_effectDict = new Dictionary<int, Effect3D>();
			_effectTargetDict = new Dictionary<int, Role>();
		}
		
		public static Effect3DManager inst
		{
			get{
				if(_inst == null)
				{
					_inst = new Effect3DManager();
				}
				return _inst;
			}
		}
		
		public List<Effect3D> effectList
		{
			get{
				return _effectList;
			}
		}
		
		public Dictionary<int, Effect3D> effectDict
		{
			get{
				return _effectDict;
			}
		}

		public Dictionary<int, Role> effectTargetDict
		{
			get{
				return _effectTargetDict;
			}
		}
		
		public void Update(float deltaTime)
		{
			_deadEffect3DList.Clear();
			// Dead effects are only collected here, because removing from _effectList inside this
			// foreach would invalidate the enumerator.
			foreach(Effect3D effect3D in _effectList)
			{
				if(!effect3D.isAlive)
				{
					_deadEffect3DList.Add(effect3D);
				}
				else
				{
					effect3D.Update(deltaTime);
				}
			}
			
			RemoveDeadEffects();
		}
		
		private void RemoveDeadEffects()
		{
			foreach(Effect3D effect in _deadEffect3DList)
			{
				RemoveEffect(effect);
			}
			_deadEffect3DList.Clear();
		}
		
		public Effect3D GetEffectByID(int id)
		{
			Effect3D effect;
			if(_effectDict.TryGetValue(id, out effect))
			{
				return effect;
			}
			return null;
		}
		
		public void AddEffect(Effect3D effect)
		{
			// Trimming happens before the new effect is inserted, so the new effect is never the
			// one evicted.
			CheckEffectCount();
			
			if(!_effectList.Contains(effect))
			{
				_effectList.Add(effect);
				// A different effect with the same data id overwrites this dictionary entry, while
				// both stay in the list.
				_effectDict[effect.effectData.id] = effect;
			}
			else
			{
				App.logManager.Warn("重复特效添加！！！");
			}
		}
		
		public void RemoveEffect(Effect3D effect)
		{
			if(effect == null)
			{
				return;
			}

			// OnDead runs before the membership check, so even an effect that is not in the list
			// gets its death handling, such as a missile hit effect.
			effect.OnDead();

			if(_effectList.Contains(effect))
			{
				_effectList.Remove(effect);
				if(_effectDict.ContainsKey(effect.effectData.id))
				{
					_effectDict.Remove(effect.effectData.id);
				}
				if(_effectTargetDict.ContainsKey(effect.effectData.id))
				{
					_effectTargetDict.Remove(effect.effectData.id);
				}
				App.objectPoolManager.ReleaseObject(effect);
			}
		}
		
		public void RemoveAllEffects()
		{
			// Effects are pooled here without OnDead, so clearing everything spawns no missile hit
			// effects.
			foreach(Effect3D effect in _effectList)
			{
				App.objectPoolManager.ReleaseObject(effect);
			}	
			_effectList.Clear();
			_effectDict.Clear();
			_effectTargetDict.Clear();
		}
		
		private void CheckEffectCount()
		{
			if(_effectList.Count > RoleSetting.ROLE_EFFECT_MAX_COUNT)
			{
				Effect3D effect = null;
				// Only the first autoRemove effect in list order is considered. It is evicted when
				// there is no controlled role or when that role cast it; otherwise the loop still
				// stops and nothing is removed.
				foreach(Effect3D temp in _effectList)
				{
					if(temp.effectData.autoRemove)
					{
						Role mineRole = RoleManager.inst.controlRole;
						if(mineRole == null || temp.effectData.ownerID == mineRole.roleData.id)	//如果删除下一个特效是自己的释放的，则允许删除自己的被动特效
						{
							effect = temp;
						}
						break;
					}
				}

				if(effect != null)
				{
					RemoveEffect(effect);
				}
			}
		}
		
		public int GetCountByAavatarID(int avatarID)
		{
			int count = 0;
			foreach(Effect3D temp in _effectList)
			{
				if(temp.effectData.avatarID == avatarID)
				{
					count++;
				}
			}
			
			return count;
		}
	}
}

/*
 * Keeps animation frame counters keyed by integer id and advances them all together from
 * accumulated time, so every reader of an id sees the same frame. Update converts elapsed time
 * into whole frames using the stage frame rate and steps every counter. Counters loop from
 * maxFrame back to zero.
 */
using System.Collections.Generic;
using Framework;

namespace Game
{
	public class FrameSyncManager
	{
		private static FrameSyncManager _inst;

		private Dictionary<int, FrameSyncObject> _syncDict = new Dictionary<int, FrameSyncObject>();

		float _currentTime = 0;

		public FrameSyncManager()
		{
		}

		public static FrameSyncManager inst
		{
			get
			{
				if(_inst == null)
				{
					_inst = new FrameSyncManager();
				}
				return _inst;
			}
		}

		/// <summary>
		/// Unconsumed time carries over between calls. If fps is 30 and interval is 1/30, an
		/// accumulated 0.07 gives frame 2 and leaves about 0.0033 for the next call.
		/// </summary>
		public void Update(float deltaTime)
		{
			_currentTime += deltaTime;
			int frame = (int)(_currentTime * App.stageManager.fps);
			if(frame >= 1)
			{
				_currentTime -= frame * App.stageManager.interval;
				foreach(var pair in _syncDict)
				{
					pair.Value.AddFrame(frame);
				}
			}
		}

		/// <summary>
		/// An existing id keeps its entry and has both values overwritten without clamping; a new
		/// entry clamps currFrame to maxFrame.
		/// </summary>
		public void SetFrameSyncObject(int id, int maxFrame, int currFrame)
		{
			FrameSyncObject obj;
			if(!_syncDict.TryGetValue(id, out obj))
			{
				_syncDict[id] = new FrameSyncObject(maxFrame, currFrame);
				return;
			}
			obj.maxFrame = maxFrame;
			obj.currFrame = currFrame;
		}

		public void RemoveFrameSyncObject(int id)
		{
			if(_syncDict.ContainsKey(id))
			{
				_syncDict.Remove(id);
			}
		}

		public int GetSyncMaxFrame(int id)
		{
			if(_syncDict.ContainsKey(id))
				return _syncDict[id].maxFrame;
			return 0;
		}

		public int GetSyncCurrentFrame(int id)
		{
			if(_syncDict.ContainsKey(id))
				return _syncDict[id].currFrame;
			return 0;
		}

		class FrameSyncObject
		{
			public int maxFrame;
			public int currFrame;

			public FrameSyncObject(int maxFrame, int currFrame)
			{
				this.maxFrame = maxFrame;
				this.currFrame = currFrame;
				if(currFrame > maxFrame)
				{
					this.currFrame = maxFrame;
				}
			}

			public void GotoFrame(int frame)
			{
				currFrame = frame;
				if(currFrame > maxFrame)
				{
					currFrame = maxFrame;
				}
			}

			/// <summary>
			/// A counter sitting at maxFrame wraps to 0 on the next step, and any overshoot clamps
			/// to maxFrame. With maxFrame 10, currFrame 9 plus 3 gives 10, and a following add of 1
			/// gives 0.
			/// </summary>
			public void AddFrame(int frame)
			{
				if(currFrame >= maxFrame)
				{
					currFrame = -1;
				}
				currFrame += frame;
				if(currFrame > maxFrame)
				{
					currFrame = maxFrame;
				}
			}
		}
	}
}

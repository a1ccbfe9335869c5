/*
 * Shared action renderer whose frames follow FrameSyncManager for its sync ID instead of values
 * set from outside. Depth and sorting locks are turned on when it is built and again after Reset.
 */
using Framework;

namespace Game
{
    public class FrameSyncActionRenderer : SharedActionRenderer
    {
        protected int _syncID;

        public FrameSyncActionRenderer()
        {
            _lockDepth = true;
            _lockSorting = true;
        }

        public virtual int syncID
        {
            get
            {
                return _syncID;
            }

            set
            {
                _syncID = value;

                // The max frame is set first, then the current frame is read for the same sync ID.
                maxFrameIndex = FrameSyncManager.inst.GetSyncMaxFrame(_syncID);
                frameIndex = FrameSyncManager.inst.GetSyncCurrentFrame(_syncID);
            }
        }

        public override int frameIndex
        {
            get
            {
                return base.frameIndex;
            }
            set
            {
                // The assigned value is ignored. For example, setting frameIndex to 5 while the
                // manager reports 12 gives 12.
                var newValue = FrameSyncManager.inst.GetSyncCurrentFrame(_syncID);

                base.frameIndex = newValue;
            }
        }

        public override void Reset()
        {
            base.Reset();

            _lockDepth = true;
            _lockSorting = true;
        }
    }
}

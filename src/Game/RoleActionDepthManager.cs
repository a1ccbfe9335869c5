/*
 * Looks up per-sprite render depths for an action resource and direction, and decides the draw
 * order of model parts by facing. The depth manager is a lazily created singleton. Init reads
 * every ActionSequenceResCFG row into an ID map and into a map from the hash of a
 * "resource_direction" string to the ID, and the two lookup methods rebuild the same string to
 * find the row. The static checker holds fixed tables that group directions and order model parts
 * for each group, plus the y-to-sorting-index formula.
 */
using System.Text;
using System.Collections.Generic;
using Framework;

namespace Game
{
    public class RoleActionDepthManager
    {
        private static RoleActionDepthManager _inst;

        public static RoleActionDepthManager inst
        {
            get
            {
                if (_inst == null)
                {
                    _inst = new RoleActionDepthManager();
                }

                return _inst;
            }
        }

        /// <summary>
        /// Keys are string hash codes, so two different resource/direction strings with equal
        /// hashes are treated as the same entry.
        /// </summary>
        private Dictionary<int, int> _hashKey2IdDict = new Dictionary<int, int>();
        private Dictionary<int, ActionSequenceResCFG> _id2actionSequenceDict = new Dictionary<int, ActionSequenceResCFG>();
        
        /// <summary>
        /// Shared scratch buffer, reset before each key is built.
        /// </summary>
        private StringBuilder _helpBuilder = new StringBuilder();

        /// <summary>
        /// For duplicate IDs the first row is kept. For duplicate resource/direction keys the first
        /// ID is kept and an error is logged. Only the key map is cleared here, so calling Init
        /// again keeps ID entries from earlier runs.
        /// </summary>
        public void Init()
        {
            _hashKey2IdDict.Clear();

            var dict = App.tableManager.GetTxtDataTables("ActionSequenceResCFG");
            foreach (var kv in dict)
            {
                var actionSequence = kv.Value as ActionSequenceResCFG;
                if (!_id2actionSequenceDict.ContainsKey(actionSequence.ID))
                {
                    _id2actionSequenceDict.Add(actionSequence.ID, actionSequence);
                }

                _helpBuilder.Length = 0;
                // Example: ActionResID 1001 with Direction 3 gives the key string "1001_3". The
                // lookups must format the same way for the hashes to match.
                _helpBuilder.AppendFormat("{0}_{1}", actionSequence.ActionResID, actionSequence.Direction);//中间不要有顿号
                var hashKey = _helpBuilder.ToString().GetHashCode();
                if (!_hashKey2IdDict.ContainsKey(hashKey))
                {
                    _hashKey2IdDict.Add(hashKey, actionSequence.ID);
                }
                else
                {
                    App.logManager.Error("Same keyCode:" + _helpBuilder.ToString());
                }
            }
        }

        public List<int> GetSpriteDepths(int actionResID, int action, ActionDirection direction)
        {
            _helpBuilder.Length = 0;
            _helpBuilder.AppendFormat("{0}_{1}", actionResID, (int) direction);
            var hashKey = _helpBuilder.ToString().GetHashCode();

            if (_hashKey2IdDict.ContainsKey(hashKey))
            {
                var id = _hashKey2IdDict[hashKey];
                return _id2actionSequenceDict[id].GetSpriteDepths();
            }

            // No row for the key gives null here, whereas GetSpriteDepth falls back to 1.
            return null;
        }
        
        public int GetSpriteDepth(int actionResID, int action, ActionDirection direction, int spriteIndex)
        {
            _helpBuilder.Length = 0;
            _helpBuilder.AppendFormat("{0}_{1}", actionResID, (int) direction);
            var hashKey = _helpBuilder.ToString().GetHashCode();

            if (_hashKey2IdDict.ContainsKey(hashKey))
            {
                var id = _hashKey2IdDict[hashKey];
                return _id2actionSequenceDict[id].GetSpriteDepth(spriteIndex);
            }

            return 1;
        }
    }

    /// <summary>
    /// 校验是否需要更改渲染深度
    /// 比如从左转向右时，部分部件需要放到身后
    /// 当前模型的渲染层级按照以下顺序，1_3_2_5_4,每部分按照od从小到大的顺序渲染
    /// </summary>
    public static class RoleActionRendererDepthChecker
    {
        private static Dictionary<int, int> directionDepthValues;
        private static Dictionary<int, Dictionary<int, int>> actionRendererDepthValues;

        static RoleActionRendererDepthChecker()
        {
            directionDepthValues = new Dictionary<int, int>();

            // Groups direction values: two directions are in the same depth group when their
            // values here are equal.
            directionDepthValues[0] = 0;
            directionDepthValues[1] = 1;
            directionDepthValues[2] = 2;
            directionDepthValues[3] = 2;
            directionDepthValues[4] = 3;
            directionDepthValues[5] = 3;
            directionDepthValues[6] = 3;
            directionDepthValues[7] = 1;
            directionDepthValues[8] = 1;

            actionRendererDepthValues = new Dictionary<int, Dictionary<int, int>>();

            var rightUpDepth = new Dictionary<int, int>();
            rightUpDepth[1] = 0;
            rightUpDepth[3] = 1;
            rightUpDepth[2] = 2;
            rightUpDepth[5] = 3;
            rightUpDepth[4] = 4;

            actionRendererDepthValues[7] = rightUpDepth;
            actionRendererDepthValues[1] = rightUpDepth;
            actionRendererDepthValues[8] = rightUpDepth;

            var downLeft = new Dictionary<int, int>();
            downLeft[1] = 0;
            downLeft[2] = 1;
            downLeft[3] = 2;
            downLeft[5] = 3;
            downLeft[4] = 4;

            actionRendererDepthValues[3] = downLeft;
            actionRendererDepthValues[2] = downLeft;

            var leftUp = new Dictionary<int, int>();
            leftUp[1] = 0;
            leftUp[4] = 1;
            leftUp[2] = 2;
            leftUp[5] = 3;
            leftUp[3] = 4;

            actionRendererDepthValues[5] = leftUp;
            actionRendererDepthValues[6] = leftUp;
            actionRendererDepthValues[4] = leftUp;
        }

        /// <summary>
        /// Example: 2 and 3 both map to 2, so there is no change; 3 and 4 map to 2 and 3, so the
        /// result is true. Values outside 0 to 8 make the indexer throw KeyNotFoundException.
        /// </summary>
        public static bool CheckDepthChange(ActionDirection oldDirection, ActionDirection newDirection)
        {
            return directionDepthValues[(int)oldDirection] != directionDepthValues[(int)newDirection];
        }

        public static int CalculateDepth(ActionDirection direction, int type)
        {
            // Direction 0 has no table, so the indexer throws for it. Example: direction 5 uses
            // leftUp, where type 3 is 4; direction 2 uses downLeft, where type 3 is 2. A type
            // missing from the table yields 0.
            var dict = actionRendererDepthValues[(int)direction];

            var value = 0;
            dict.TryGetValue(type, out value);

            return value;
        }
        
        public static int CaculateSortingIndex(float y)
        {
            // The division truncates toward zero, and the result is scaled by RenderOrderRange so
            // each grid row gets its own block of indices. Example: with a grid height of 100 and
            // a range of 10, y 250 gives 2 and then 20.
            return (int)(y / MapSetting.gridHeight) * ActionSettings.RenderOrderRange;
        }
    }
}

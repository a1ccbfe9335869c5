/*
 * Pooled role action for an attack that carries a skill id, facing, positions and targets. It
 * counts as movable only when moveTime is positive, and pool reset clears its per-attack data.
 */
using System.Collections.Generic;
using Framework;

namespace Game
{
    /// <summary>
    /// 攻击行为
    /// </summary>
    public class AttackAction : RoleAction
    {    
        public int skillResID;
        public ActionDirection direction;
        public MapPos position;
        public MapPos destPosition;
        public List<int> targets;
        public List<MapPos> targetPositions;
        public float moveTime;
        public bool animationLoop;

        public AttackAction() 
        {
            _state = RoleActionState.ATTACK;
        }

        public override bool moveable 
        {
            get 
            {
                // A zero or negative moveTime means the attack plays in place.
                return moveTime > 0;
            }
        }

        /// <summary>
        /// Clears the target lists, movement time and loop flag so a reused instance does not keep
        /// the last attack's targets. skillResID, direction, position and destPosition are left as
        /// they were.
        /// </summary>
        public override void OnPoolReset()
        {
            base.OnPoolReset();
            targets = null;
            targetPositions = null;
            moveTime = 0;
            animationLoop = false;
        }
    }
}

/*
 * Moves a role in a straight line from its sprite's current position to the action's destination
 * over moveTime seconds, playing the move animation from the frame where the previous move
 * stopped. Each update advances the position on the role object only. The role data gets the
 * position on completion, along with the frame reached, which the next move and the idle freeze
 * both reuse.
 */
using UnityEngine;
using Framework;

namespace Game
{
    public class MoveActionController : RoleActionController
    {
        private MoveAction _moveAction;
        private Vector2 _speed;
        private bool _posYChanged;//X、Y是同时变化，还是单独某个变化

        public MoveActionController() : base(RoleActionState.MOVE)
        {
        }

        protected override bool ActivateInner(IRoleAction action)
        {
            if (action is MoveAction)
            {
                _moveAction = action as MoveAction;
                _maxTime = _moveAction.moveTime;

                CaculateMoveSpeed();
                _posYChanged = _speed.y == 0;

                roleData.direction = _moveAction.direction;
                roleData.destPosition = _moveAction.destPosition;
                roleObject.PlayAction(_moveAction.action, _moveAction.direction);
                // Resuming at roleData.moveFrame keeps the walk cycle continuous across
                // back-to-back moves.
                roleObject.frameIndex = roleData.moveFrame;

                //设置透明度
                if (GameModules.map.GetTransparent(_moveAction.destPosition))
                {
                    roleObject.alpha = RoleSetting.ROLE_ALPHA_TRANSPARENT;
                }
                else
                {
                    roleObject.alpha = RoleSetting.ROLE_ALPHA_NORMAL;
                }

                return true;
            }

            return false;
        }

        protected void CaculateMoveSpeed()
        {
            // Starting from the sprite rather than a stored cell means a new move begins from
            // wherever the previous one left the sprite.
            _speed = _moveAction.destPosition.GetRealPosition2D() - (Vector2)roleObject.position;
            _speed /= _moveAction.moveTime;
        }

        protected override void UpdateInner(float deltaTime)
        {
            base.UpdateInner(deltaTime);

            if (IsMaxTime())
            {
                roleObject.position = _moveAction.destPosition.GetRealPosition3D();
            }
            else
            {
                roleObject.SetPositionDontChangeSortingIndex(roleObject.position + (Vector3)(_speed * deltaTime));
            }
            _role.roleMapListener?.OnRolePositionChanged(_role, roleObject.position);
        }

        protected override void OnActionComplete()
        {
            roleData.position = _moveAction.destPosition;
            // Saved for the next MoveActionController activation and for IdleActionController's
            // freeze frame.
            roleData.moveFrame = roleObject.frameIndex;
            if (_posYChanged)
            {
                roleObject.RefreshSortingIndex();
            }

            base.OnActionComplete();
        }

        protected override bool DeactivateInner()
        {
            _moveAction = null;

            return base.DeactivateInner();
        }
    }
}

/*
 * Marks itself dead on completion, so EffectManager then removes it.
 */
namespace Game
{
    // 单次播放特效
    public class OnceEffect : Effect
    {
        protected override void OnActionComplete()
        {
            _isAlive = false;
            base.OnActionComplete();
        }
    }
}

namespace Framework
{
    /// <summary>
    /// BuffCFG.KindType codes, grouped by what they act on.
    /// </summary>
    public class BuffEffectType
    {
        public enum 角色
        {
            SET_ROLE_SCALE = 1,
        }
    }
}

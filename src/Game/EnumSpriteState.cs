/*
 * EnumSpriteState values are stored as ints from 0 to 5, and normal is 0, the default value.
 */
namespace Game
{
    public enum EnumSpriteState
    {
        normal = 0,
        nonactivated = 1,
        activating = 2,
        mine = 3,
        collect = 4,
        /// <summary>
        /// 摆摊
        /// </summary>
        stall = 5,
    }
}

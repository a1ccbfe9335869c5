/*
 * Spawn kinds: normal is 0, so it is the default value.
 */
namespace Game
{
    public enum EnumBornKind
    {
        normal          = 0,        // 生出类型：普通怪移动动画
        birth           = 1         // 生出类型：直接出现
    }
}

/*
 * Boss group kinds are numbered 1 to 7, and no member is 0, so a default-initialized value matches
 * none of them.
 */
namespace Game
{
    /// <summary>
    /// 场景刷怪群类型
    /// </summary>
    public enum EnumBossGroupType
    {
        WorldBoss = 1,

        PrivateBoss = 2,

        BossHome = 3,

        MayaTemple = 4,

        HeartDemonBigHall = 5,

        RelevelTemple = 6,

        JungleTroll =7,
    }
}

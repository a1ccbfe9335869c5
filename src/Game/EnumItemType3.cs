/*
 * Item sub-types numbered 1 to 12 without gaps. No underlying type is written, so it is int, and
 * no member is 0.
 */
namespace Game
{
    public enum EnumItemType3
    {
        // 戒指
        ring_attack = 1,
        ring_defense = 2,
        ring_resurgence = 3,
        ring_protect = 4,
        ring_palsy = 5,
        // 气血蓝内力值
        energy_role = 6,
        energy_hero = 7,
        equip_attack_rate = 8,
        equip_defense_rate = 9,
        qie_ge_attack_rate = 10,
        yun_shi_attack_rate = 11,
        fight_attack_rate = 12,

    }
}

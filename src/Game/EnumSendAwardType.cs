/*
 * Numbers three award-sending scene types from 1 to 3, and zero names no member.
 */
using UnityEngine;


namespace Game
{
    public enum EnumSendAwardType
    {
        shou_wei_meng_zhong = 1,
        zhan_jiang_duo_qi = 2,
        yingz_xiong_shi_lian = 3,
    }
}

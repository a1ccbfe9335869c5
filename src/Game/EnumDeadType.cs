/*
 * Death causes numbered implicitly from 0. The explicit 8 on kua_fu_zheng_ba_dead continues that
 * run after tumo_hunting's implicit 7.
 */
namespace Game
{
    public enum EnumDeadType : int
    {
        normal,
        gong_cheng_zhan,
        xuan_yun_zhi_dian,
        yi_wang_mi_jing_five,
        team_clone_die,
        sheng_cun_zhan_chang,
        unPnel,
        tumo_hunting,
        kua_fu_zheng_ba_dead = 8,
    }
}

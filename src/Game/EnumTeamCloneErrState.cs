namespace Game
{
    /// <summary>
    /// ok is 0 and every failure reason is non-zero, so a zero check alone detects success.
    /// </summary>
    public enum EnumTeamCloneErrState
    {
        ok = 0, //可以组队
        err_lv = 1, //等级不满足
        err_rlv = 2, //转生等级不满足
        err_map = 3, //地图不满足
        err_count = 4, //队伍人数不满足
        err_open_day = 5, //开服天数不满足
        player_refuse = 6, //玩家拒绝组队
        diff_err = 7,//难度不满足
        enter_offline=8,//邀请人离线
    }
}

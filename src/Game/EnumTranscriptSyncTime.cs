namespace Game
{
    /// <summary>
    /// Members 1 to 3 are commented in seconds; the others give no unit here.
    /// </summary>
    public enum EnumTranscriptSyncTime
    {
        duration = 1, //副本时长	S
        exit_wait_quit = 2, //退出场景等待挥手时间	S
        wait_create_monster = 3, //刷小怪等待时间	S
        kill_all_monster = 4, //小怪全灭等待时间
        wait_create_boss = 5, //刷boss等待时间
        kill_all_boss = 6, //boss全灭等待时间
        wait_create_box = 7, //刷宝箱等待时间
        collect_box = 8, //采宝箱时长
        wait_super_box_create = 9,
        ready_time=10,
    }
}

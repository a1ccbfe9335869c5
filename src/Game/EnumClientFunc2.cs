namespace Game
{
    /// <summary>
    /// This is a separate numbering from EnumClientFunc, and it also starts at 1. For example,
    /// move_click_npc = 2 here, while 2 in EnumClientFunc is move. Do not mix the two enums.
    /// </summary>
    public enum EnumClientFunc2 { 
        /// <summary>
        /// 打断守卫(模板)
        /// </summary>
        move_auto_fight     = 1            ,
        /// <summary>
        /// 打开NPC对话框(模板)
        /// </summary>
        move_click_npc                     ,
        /// <summary>
        /// 打开NPC对话框并做任务(模板)
        /// </summary>
        move_auto_dotask                   ,
        /// <summary>
        /// 打开窗口
        /// </summary>
        move_open_window                   ,
        /// <summary>
        /// 点击精灵
        /// </summary>
        move_click_sprite                  ,
    }
}

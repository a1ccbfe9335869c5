using UnityEngine;

//角色复活类型枚举
namespace Game
{
	/// <summary>
	/// The numbers are sent as relive requests, so each value must stay fixed once in use.
	/// </summary>
	public enum EnumReliveType
	{
		back = 0,                           //回城
		stand = 1,                          //原地复活
		ying_di = 2,                        //营地
        guang_chang = 3,                    //广场
        /// <summary>
        /// Value 4 names a scene; it is a destination, not a relive mode like 1.
        /// </summary>
        xuan_yun_zhi_dian = 4,              //玄云殿(退出会场景);
        /// <summary>
        /// Values 5 to 10 are free or scene-specific relives that sit beside the basic back and
        /// stand modes.
        /// </summary>
        active_free_relive = 5,             //活动免费复活
        team_clone_free_relive = 6,         //组队克隆免费复活
        team_clone_cost_relive = 7,         //组队克隆付费复活
        tongtianta_relive = 8,              //通天塔复活类型
        tumo_hunting_relive = 9,            //位面幻境复活
        kua_fu_zheng_ba_relive = 10,        //跨服争霸复活
	}
}

using UnityEngine;

//充值类型
namespace Game
{
    //充值类型
    public enum EnumRecharge
    {
        /// <summary>
        /// Values are shared with the server, so existing numbers must not be renumbered or reused.
        /// </summary>
        none = 0,               //无
        submit_recharge = 1,    //累充
        complete = 2,           //累充完成
        submit_level = 3,       //升级
    }
}

/*
 * Names six condition states, numbered 0 through 5 in the order listed.
 */
namespace Game
{
    public enum EnumConditionState { 
        /// <summary>
        /// Zero, so a default-initialized value reads as none.
        /// </summary>
        none                  = 0     ,
        open                          ,
        progress                      ,
        complete                      ,
        submit                        ,
        giveup                        ,
    }
}

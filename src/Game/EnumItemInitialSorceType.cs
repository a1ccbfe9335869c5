/*
 * Item origin kinds numbered 1 to 5. No member is 0, so an unset value matches none.
 */
namespace Game
{
    //当物品出现新来源时候在这里添加类型 然后定位消息体不同来源进不同的逻辑
    public enum EnumItemInitialSorceType : int
    {
        //地图拾取
        map_pickup = 1,
        //挖矿所得
        mine = 2,

        compound = 3,

        activity = 4,

        system = 5,
    }
}

/*
 * Where goods are bought. InStore is 0 and so is the default.
 */
namespace Game
{
    public enum EnumGoodsBuyWay : int
    {
        InStore = 0,
        OutStore = 1,
    }

}

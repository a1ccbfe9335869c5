/*
 * Auction flag: noCanAuction is 0, so unset values read as noCanAuction.
 */
namespace Game
{
    public enum EnumCanAuction
    {
        //不能拍卖
        noCanAuction = 0,
        //可拍卖
        canAuction = 1,
    }
}

/*
 * Auction purchase modes: onePrice is 0, so unset values read as onePrice.
 */
namespace Game
{
    public enum EnumAuctionBuy
    {
        //一口价
        onePrice = 0,
        //竞价
        bidPrice = 1,
    }
}

/*
 * Purchase limit periods for the honor mall. none is 0 and the default.
 */
namespace Game
{
    /// <summary>
    /// 荣耀兑换的限购类型
    /// </summary>
    public enum EnumHonorMallBuyCountType : int
    {
        none = 0,
        weekly = 1,
        day = 2,
    }
}

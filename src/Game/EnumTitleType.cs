namespace Game
{
    /// <summary>
    /// none is 0, so an unset title type maps to no title category.
    /// </summary>
    public enum EnumTitleType
    {
        none = 0, //未知称号
        normalTitle = 1, //永久称号
        specialTitle = 2, //赠送称号
        activeTitle = 3,  //活动称号
        mapTitle = 4,  //地图称号
        crossTitle = 5,  //跨服称号
    }
}

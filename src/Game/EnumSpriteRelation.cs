namespace Game
{
    /// <summary>
    /// 精灵关系
    /// </summary>
    public enum EnumSpriteRelation
    {
        none = 0, //无关系
		self = 1, //自己
		friend = 2, //好友
		hostile = 3, //敌人
		neutral = 4, //中立
    }
}

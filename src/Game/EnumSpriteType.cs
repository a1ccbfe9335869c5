namespace Game
{
    /// <summary>
    /// 精灵类型
    /// </summary>
    public enum EnumSpriteType
    {
        none = 0, //未知
		person = 1, //玩家
		pet = 2, //宠物
		mars = 3, //玩家分身
		monster = 4, //怪物
		npc = 5, //Npc
		guard = 6, //护卫
		drop = 7, //掉落物
		trap = 8, //机关
		deco = 9, //装饰
		jin_jun = 10, //近军
		mission_mars = 11, //任务分身
		BOSS = 12,
		mainfacetarget = 13,
		specialmonster = 14,
		monster_object = 15,
		npcshopguard = 16,
    }
}

namespace Game
{
    /// <summary>
    /// buff类型
    /// </summary>
    public enum EnumBuffKind
    {
        /// <summary>
        /// 无敌
        /// </summary>
        wudi = 1,

        /// <summary>
        /// 十杀无双
        /// </summary>
        shidushu = 2,

        /// <summary>
        /// 至尊无双
        /// </summary>
        zhiyushu = 3,

        /// <summary>
        /// 麻痹
        /// </summary>
        mabi = 10,

        /// <summary>
        /// 缩放暂时无用BUFF
        /// </summary>
        worldlevel = 20,

        /// <summary>
        /// 双倍经验暂时无用BUFF
        /// </summary>
        doubleexp = 30,

        /// <summary>
        /// 混乱
        /// </summary>
        hunluan = 40,

        /// <summary>
        /// 沉默
        /// </summary>
        chenmo = 50,

        /// <summary>
        /// 复兴高照
        /// </summary>
        fuxinggaozhao = 60,

        /// <summary>
        /// 狮子吼
        /// </summary>
        shizihou = 100,

        /// <summary>
        /// 烈火加法焚烧
        /// </summary>
        liehuojiafazhuoshao = 101,

        /// <summary>
        /// 神威护体
        /// </summary>
        shenweihuti = 102,

        /// <summary>
        /// 魔法盾
        /// </summary>
        mofadun = 200,

        /// <summary>
        /// 虚无
        /// </summary>
        xuwu = 201,

        /// <summary>
        /// 流星火雨灼烧
        /// </summary>
        liuxinghuoyuzhuoshao = 202,

        /// <summary>
        /// 抗拒火环被暴伤
        /// </summary>
        kangjuhuohuanbeishushanghai = 203,

        /// <summary>
        /// 战虫狂暴加速
        /// </summary>
        zhanchongkuangbao = 240,

        /// <summary>
        /// 圣甲
        /// </summary>
        shengjia = 300,

        /// <summary>
        /// 至御
        /// </summary>
        zhiyu = 301,

        /// <summary>
        /// 隐身
        /// </summary>
        yinshen = 302,

        /// <summary>
        /// 石毒
        /// </summary>
        shidu = 303,

        /// <summary>
        /// 石毒(野外中毒)[废弃]
        /// </summary>
        shidu2 = 304,

        /// <summary>
        /// 聚风破技能释放
        /// </summary>
        jufengpo = 305,

        /// <summary>
        /// 无极真气(三转技能)效果
        /// </summary>
        wujizhenqi = 306,

        /// <summary>
        /// 圣甲属性减伤
        /// </summary>
        shengjiashujianshang = 307,

        /// <summary>
        /// 群殷增暴击(暴击率)
        /// </summary>
        qunyinzengbaoji = 308,

        /// <summary>
        /// 气血石效果
        /// </summary>
        qixueshi = 400,

        /// <summary>
        /// 红药
        /// </summary>
        hpdrug = 401,

        /// <summary>
        /// 蓝药
        /// </summary>
        mpdrug = 402,

        /// <summary>
        /// 攻击药
        /// </summary>
        atkdrug = 403,

        /// <summary>
        /// 战防药
        /// </summary>
        wudefdrug = 404,

        /// <summary>
        /// 法防药
        /// </summary>
        fadefdrug = 405,

        /// <summary>
        /// 额外经验药（药性丹）
        /// </summary>
        exp = 406,

        /// <summary>
        /// 称号buff
        /// </summary>
        chenghaobuf = 407,

        /// <summary>
        /// 暴石增伤害
        /// </summary>
        baoshizengshanghai = 408,

        /// <summary>
        /// 暴石无免伤百分比（野外免伤）
        /// </summary>
        baoshiwumianbili = 409,

        /// <summary>
        /// 暴石魔免伤百分比（野外免伤）
        /// </summary>
        baoshimomianbili = 410,

        /// <summary>
        /// 暴石回血比例（野外回血）
        /// </summary>
        baoshihuixuebili = 411,

        /// <summary>
        /// 超级锐手
        /// </summary>
        chaojiruishou = 500,

        /// <summary>
        /// 组队攻击
        /// </summary>
        zuduigongji = 501,

        /// <summary>
        /// 组队防御
        /// </summary>
        zuduifangyu = 502,

        /// <summary>
        /// 组队暴击
        /// </summary>
        zuduibaoji = 503,

        /// <summary>
        /// Boss吸血比例：(世界Boss)
        /// </summary>
        bossxixuebili = 504,

        /// <summary>
        /// Boss反伤比例：(世界Boss)
        /// </summary>
        bossfanshangbili = 505,

        /// <summary>
        /// Boss回血比利
        /// </summary>
        bosshuixuebili = 506,

        /// <summary>
        /// Boss免伤比例
        /// </summary>
        bossmianshangbili = 507,

        /// <summary>
        /// Boss加防属性
        /// </summary>
        bossjiafangshuzhi = 508,

        /// <summary>
        /// Boss增伤比例
        /// </summary>
        bosszengshangbili = 509,

        /// <summary>
        /// Boss破防概率
        /// </summary>
        bosspofangjilv = 510,

        /// <summary>
        /// Boss神圣属性
        /// </summary>
        bossshenshengshuzhi = 511,

        /// <summary>
        /// Boss暴击概率
        /// </summary>
        bossbaojijilv = 512,

        /// <summary>
        /// Boss狂暴状态
        /// </summary>
        bosskuangbaozhuangtai = 513,

        /// <summary>
        /// 怪物群体石毒(世界Boss)
        /// </summary>
        guaiwuquntishidu = 514,

        /// <summary>
        /// Boss灼烧事件(世界Boss)
        /// </summary>
        bosszhuoshao = 515,

        /// <summary>
        /// 群体麻痹(世界Boss的怪物事件)
        /// </summary>
        quntizhiyushu = 516,

        /// <summary>
        /// 攻击若化
        /// </summary>
        gongjiruohua = 600,

        /// <summary>
        /// 防御若化
        /// </summary>
        fangyuruohua = 610,

        /// <summary>
        /// 经验加成 600%
        /// </summary>
        jingyanbuf = 620,

        /// <summary>
        /// VIP经验加成
        /// </summary>
        vipexp = 621,

        /// <summary>
        /// 精准增加
        /// </summary>
        zhunquezengjia = 630,

        /// <summary>
        /// 银色勋章庇佑增益
        /// </summary>
        kangxing1 = 640,

        /// <summary>
        /// 金色勋章庇佑增益
        /// </summary>
        kangxing2 = 650,

        /// <summary>
        /// 霍华德的惩罚 (世界boss事件)
        /// </summary>
        hejiu=655,

        /// <summary>
        /// 虚无
        /// </summary>
        xuruo=1101,
    }
}

/*
 * Holds static settings for roles: package names, speeds, timings, viewport, object pool sizes,
 * hit rectangles, color filters and sorting priorities. Every field is public, static and
 * writable, so a change made at runtime is seen by later readers. The values are read across the
 * game, for example ROLE_EFFECT_MAX_COUNT by EffectManager. Init fills the sorting and effect
 * direction maps, which are empty until it runs. It also installs the depth strategy delegates on
 * ActionCore and, when ENBALE_OBJECT_POOL_SIZE_LIMIT is true, registers the pool limits with
 * App.objectPoolManager.
 */
using System.Collections.Generic;
using UnityEngine;
using Framework;

namespace Game
{
    // 角色配置类
    public class RoleSetting
    {
        // 包名
        public static string COMMON_PACKAGE = "common_icon.ab"; // 公用资源包名
        public static string DROP_ICON_PACKAGE = "drop_icon.ab"; // 掉落物资源包名
        public static string SIMPLE_SHADOW = "simple_shadow"; // 简单阴影资源名
        // int类型的速度
        public static int WALK_SIZE = 1;
        /// <summary>
        /// Whole-number speed sizes; running is twice the walking value.
        /// </summary>
        public static int RUN_SIZE = 2;
        // 角色
        public static float ROLE_HEIGHT = 130f;
        public static float MISSILE_HEIGHT = 100f; // 远程攻击的飞行物高度（Y轴方向的偏移）
        public static int DELAY_ENTER_SIZE = 5;  // 每帧延时生成个数
        public static int DELAY_ENTER_MAX_COUNT = 5; // 最大生成个数，如果超过此值，则立即生成所有待生成的角色
        // 透明
        public static float ROLE_ALPHA_NORMAL = 1.0f;
        public static float ROLE_ALPHA_TRANSPARENT = 0.7f; // 透明化列表不忽略的对象透明度
        // 施法前摇时长
        public static float PREPARE_TIME = 3f; // 前摇动作间隔时长
        //碰撞时间
        public static float ROLE_CRASH_TIME = 0.3f;
        //受碰撞后的冻结时间
        public static float BE_CRASH_FROZEN_TIME = 1f;
        //移动后的冻结时间
        public static float MOVE_FROZEN_TIME = 0.1f;
        //自动喝药间隔
        public static float AUTO_USE_ITEM_LOGIC_INTERVAL = 1f;
        //自动技能间隔
        public static float AUTO_SKILL_LOGIC_INTERVAL = 0.1f;
        //自动逻辑主循环间隔
        public static float AUTO_LOGIC_INTERVAL = 0.1f;
        public static int AUTO_PICK_UP_SIZE = 12;
        public static float AUTO_PICK_UP_INTERVAL = 0.4f;
        public static float MAX_IDLE_TIME = 10f;
        public static float MAX_MAIN_TASK_IDLE_TIME = 9f;

        // 角色视口位置（屏幕中心）
        public static float ROLE_VIEW_PORT_X = Screen.width / 2;
        /// <summary>
        /// Screen.height / 2 is integer division, after which half of ROLE_HEIGHT (65) is added: a
        /// height of 720 gives 360 + 65 = 425. ROLE_HEIGHT is declared earlier, so it is already
        /// 130 here. Both viewport values are computed once, when the class is initialized, and do
        /// not follow later changes in screen size.
        /// </summary>
        public static float ROLE_VIEW_PORT_Y = Screen.height / 2 + (ROLE_HEIGHT / 2f);

        /// <summary>
        /// The array itself is writable, so a change to an element affects every reader.
        /// </summary>
        public static EnumSpriteType[] ENEMY_ROLE_TYPES = new EnumSpriteType[]
        {
            EnumSpriteType.guard, EnumSpriteType.monster
        };

        //对象池大小限制
        public static bool ENBALE_OBJECT_POOL_SIZE_LIMIT = true;
        /// <summary>
        /// Empty until Init runs; a type without an entry has no priority in this map.
        /// </summary>
        public static Dictionary<int, int> ROLE_TYPE_SORTING_MAP = new Dictionary<int, int>();
        /// <summary>
        /// Init adds only deco here, so every other type has no entry.
        /// </summary>
        public static Dictionary<int, int> ROLE_TYPE_CLICK_SORTING_MAP = new Dictionary<int, int>();
        /// <summary>
        /// The pool sizes below are used only by Init, and only when the limit flag is true, as the
        /// second argument to RegisterObjectPool.
        /// </summary>
        public static int OBJECT_POOL_SIZE_ACTIONRENDERER = 50; //ActionRenderer数量
        public static int OBJECT_POOL_SIZE_SHAREDACTIONRENDERER = 50; //SharedActionRenderer数量
        public static int OBJECT_POOL_SIZE_TEXTUREEXTRENDERER = 50; //TextureExtRenderer数量
        public static int OBJECT_POOL_SIZE_TEXTUREEXTSHAREDRENDERER = 50; //TextureExtSharedRenderer数量
        public static int OBJECT_POOL_SIZE_ROLEOBJECT = 50; //角色对象数量
        public static int OBJECT_POOL_SIZE_PERSONROLEOBJECT = 50; //玩家数量
        public static int OBJECT_POOL_SIZE_NPCROLEOBJECT = 20; //npc数量
        public static int OBJECT_POOL_SIZE_FIGHTUNITROLEOBJECT = 80; //战斗对象数量
        public static int OBJECT_POOL_SIZE_DROPROLEOBJECT = 100; //掉落物数量
        public static int OBJECT_POOL_SIZE_DECOROLEOBJECT = 20; //装饰物数量
        public static int OBJECT_POOL_SIZE_LOCALDECOROLEOBJECT = 50; //本地装饰物数量
        public static int OBJECT_POOL_SIZE_SIMPLEROLEOBJECT = 20; //简单角色数量
        public static int OBJECT_POOL_SIZE_EFFECTOBJECT = 20; //特效对象数量
        public static int OBJECT_POOL_SIZE_EFFECTOBJECT3D = 20; //立绘3D特效对象数量
        
        /// <summary>
        /// Rect takes x, y, width, height. This one runs from x -36 to 36 and from y -130 to 0, so
        /// it is centered horizontally and as tall as ROLE_HEIGHT.
        /// </summary>
        public static Rect DEFAULT_ROLE_RECT = new Rect(-36, -130, 72, 130);
        /// <summary>
        /// Centered on both axes, from -25 to 25.
        /// </summary>
        public static Rect DEFAULT_DROP_RECT = new Rect(-25, -25, 50, 50);
        // 角色的其它相关
        public static int ROLE_EFFECT_MAX_COUNT = 20; //角色特效的最大数量
        public static float ROLE_SCALE_RATE = 0.9f;  //角色缩放率

        //掉落物拾取
        public static bool USE_CUSTOM_PICKUP_FILTER = true;

        //掉落
        public static int DROP_INFO_Y = -10; //掉落物信息相对Y轴偏移
        public static int DROP_PLAY_EFFECT_Y = 70; //开始播放光效位置Y轴偏移
        public static float DROP_PLAY_EFFECT_TIME = 0.8f;//光效播放的间隔时间
        public static int DROP_PLAY_EFFECT_MAX_COUNT = 100; //连续播放掉落物特效最大数量

        //装饰物信息
        public static int DECO_INFO_Y = -130;
        //是否隐藏翅膀
        public static bool HIDE_WING = false;
        //角色很隐藏模式下还可以选中
        public static bool ROLE_CAN_SELECT_WHEN_HIDED = true;

        //地图切换时，客户端屏蔽移动操作的冻结时间
        public static float MAP_CHANGE_FROZEN_TIME = 0.75f;
        //传送时，客户端屏蔽移动操作的冻结时间
        public static float TRANSFER_FROZEN_TIME = 0.5f;

        //战斗
        public static float ROLE_HIT_POSITION_PERCENT = 0.6f;//伤害派生位置在角色上的位置比例

        //角色uv变化光效
        public static int FOCUS_RENDERER_ROLE_RES_ID = 400244;
        //怪物uv变化光效
        public static int FOCUS_RENDERER_MONSTER_EFFECT_RES_ID = 400244;
        //怪物uv变化光效
        public static int FOCUS_RENDERER_BOSS_EFFECT_RES_ID = 400329;
        //怪物uv变化光效
        public static int FOCUS_RENDERER_FRIEND_EFFECT_RES_ID = 400244;
        //npc高亮uv变化光效
        public static int FOCUS_RENDERER_NPC_EFFECT_RES_ID = 0;

        //目的地光效
        public static int CLICK_GROUND_EFFECT_RES_ID = 400097;

        //角色变灰滤镜
        public static ColorFilter GRAY_FILTER = new ColorFilter(new float[]
        {
            0.3086f, 0.6094f, 0.0820f, 0, 0,
            0.3086f, 0.6094f, 0.0820f, 0, 0,
            0.3086f, 0.6094f, 0.0820f, 0, 0,
            0, 0, 0, 1, 0
        });

        //角色中毒滤镜
        public static ColorFilter ROLE_POISONING_FILTER = new ColorFilter(new float[]
        {
            0f, 0f, 0f, 0, 0,
            0f, 1f, 0f, 0, 0,
            0f, 0f, 0f, 0, 0,
            0, 0, 0, 1, 0
        });

        //角色隐形滤镜
        public static ColorFilter ROLE_INVISIBLE_FILTER = new ColorFilter(new float[]
        {
            1f, 0f, 0f, 0, 0,
            0f, 1f, 0f, 0, 0,
            0f, 0f, 1f, 0, 0,
            0, 0, 0, 0.7f, 0
        });

        //角色石化滤镜
        public static ColorFilter ROLE_PETRIFACTION_FILTER = new ColorFilter(new float[]
        {
            0.3086f, 0.6094f, 0.0820f, 0, 0,
            0.3086f, 0.6094f, 0.0820f, 0, 0,
            0.3086f, 0.6094f, 0.0820f, 0, 0,
            0, 0, 0, 1, 0
        });

        //角色禁疗滤镜
        public static ColorFilter ROLE_JINU_FILTER = new ColorFilter(new float[]
        {
            1f, 0f, 0f, 0, 0,
            0f, 0f, 0f, 0, 0,
            0f, 0f, 0f, 0, 0,
            0, 0, 0, 1, 0
        });

        //角色黄色滤镜
        public static ColorFilter ROLE_YELLOW_FILTER = new ColorFilter(new float[]
        {
            1.0f, 0f, 0f, 0, 60,
            0f, 1.0f, 0f, 0, 60,
            0f, 0f, 1.0f, 0, 0,
            0, 0, 0, 1, 0
        });

        //角色红色滤镜
        public static ColorFilter ROLE_RED_FILTER = new ColorFilter(new float[]
        {
            2, 0f, 0f, 0, 0,
            0f, 0, 0f, 0, 0,
            0f, 0f, 0, 0, 0,
            0, 0, 0, 1, 0
        });
        /// <summary>
        /// Filled by Init for keys 1 to 8 only; any other key has no entry.
        /// </summary>
        public static Dictionary<int, Vector3> EFFECT_DIRECTION_MAP = new Dictionary<int, Vector3>();

        /// <summary>
        /// Map writes use the indexer, so running Init again rewrites the same entries instead of
        /// throwing on duplicate keys.
        /// </summary>
        public static void Init()
        {
            //角色渲染优先级map，数值越小优先级越高
            ROLE_TYPE_SORTING_MAP[(int)EnumSpriteType.BOSS] = 0;
            ROLE_TYPE_SORTING_MAP[(int)EnumSpriteType.mainfacetarget] = 1;
            ROLE_TYPE_SORTING_MAP[(int)EnumSpriteType.specialmonster] = 2;
            // monster_object and npcshopguard both map to 4, so this map alone does not order one
            // before the other.
            ROLE_TYPE_SORTING_MAP[(int)EnumSpriteType.monster_object] = 4;
            ROLE_TYPE_SORTING_MAP[(int)EnumSpriteType.guard] = 3;
            ROLE_TYPE_SORTING_MAP[(int)EnumSpriteType.npcshopguard] = 4;
            ROLE_TYPE_SORTING_MAP[(int)EnumSpriteType.npc] = 5;
            ROLE_TYPE_SORTING_MAP[(int)EnumSpriteType.monster] = 6;
            ROLE_TYPE_SORTING_MAP[(int)EnumSpriteType.drop] = 7;
            ROLE_TYPE_SORTING_MAP[(int)EnumSpriteType.deco] = 8;
            //角色点击渲染优先级map，数值越小优先级越高
            ROLE_TYPE_CLICK_SORTING_MAP[(int)EnumSpriteType.deco] = 1;


            //怪物技能危险区方向
            EFFECT_DIRECTION_MAP[1] = new Vector3(-1 * 32, 0f, 0f);
            // -1 * 32 is simply -32, matching the x value of key 1.
            EFFECT_DIRECTION_MAP[2] = new Vector3(-1 * 32, 45f, -25f);
            EFFECT_DIRECTION_MAP[3] = new Vector3(0f, 90f, -15f);
            EFFECT_DIRECTION_MAP[4] = new Vector3(19f, 125f, -19f);
            EFFECT_DIRECTION_MAP[5] = new Vector3(32f, 0f, 0f);
            EFFECT_DIRECTION_MAP[6] = new Vector3(32f, -105f, 30f);
            EFFECT_DIRECTION_MAP[7] = new Vector3(0f, 270f, -15f);
            EFFECT_DIRECTION_MAP[8] = new Vector3(-1 * 32, -45f, 25f);

            //动作渲染深度比较策略
            ActionCore.actionViewDepthChangeChecker = RoleActionRendererDepthChecker.CheckDepthChange;
            // Assignment replaces any delegates ActionCore held before; these settings decide
            // depth for action renderers from then on.
            ActionCore.actionRendererDepthCalculator = RoleActionRendererDepthChecker.CalculateDepth;

            // With the flag false, no pool is registered here and the size constants go unused.
            if (ENBALE_OBJECT_POOL_SIZE_LIMIT)
            {
                App.objectPoolManager.RegisterObjectPool<ActionRenderer>(0, OBJECT_POOL_SIZE_ACTIONRENDERER); //ActionRenderer数量
                App.objectPoolManager.RegisterObjectPool<SharedActionRenderer>(0, OBJECT_POOL_SIZE_SHAREDACTIONRENDERER); //SharedActionRenderer数量
                App.objectPoolManager.RegisterObjectPool<TextureExtRenderer>(0, OBJECT_POOL_SIZE_TEXTUREEXTRENDERER); //TextureExtRenderer数量
                App.objectPoolManager.RegisterObjectPool<TextureExtSharedRenderer>(0, OBJECT_POOL_SIZE_TEXTUREEXTSHAREDRENDERER); //TextureExtSharedRenderer数量
                App.objectPoolManager.RegisterObjectPool<RoleObject>(0, OBJECT_POOL_SIZE_ROLEOBJECT); //角色对象数量
                App.objectPoolManager.RegisterObjectPool<PersonRoleObject>(0, OBJECT_POOL_SIZE_PERSONROLEOBJECT);//玩家数量
                App.objectPoolManager.RegisterObjectPool<NPCRoleObject>(0, OBJECT_POOL_SIZE_NPCROLEOBJECT); //npc数量
                App.objectPoolManager.RegisterObjectPool<FightUnitRoleObject>(0, OBJECT_POOL_SIZE_FIGHTUNITROLEOBJECT); // 战斗对象数量
                App.objectPoolManager.RegisterObjectPool<DropRoleObject>(0, OBJECT_POOL_SIZE_DROPROLEOBJECT); //掉落物数量
                App.objectPoolManager.RegisterObjectPool<DecoRoleObject>(0, OBJECT_POOL_SIZE_DECOROLEOBJECT); //装饰物数量
                // Traps reuse the decoration pool size (20); they have no constant of their own.
                App.objectPoolManager.RegisterObjectPool<TrapRoleObject>(0, OBJECT_POOL_SIZE_DECOROLEOBJECT); //陷阱数量
                App.objectPoolManager.RegisterObjectPool<LocalDecoRoleObject>(0, OBJECT_POOL_SIZE_LOCALDECOROLEOBJECT); //本地装饰物数量
                App.objectPoolManager.RegisterObjectPool<SimpleRoleObject>(0, OBJECT_POOL_SIZE_SIMPLEROLEOBJECT); //简单角色数量
                App.objectPoolManager.RegisterObjectPool<EffectObject>(0, OBJECT_POOL_SIZE_EFFECTOBJECT); //特效对象数量
                App.objectPoolManager.RegisterObjectPool<EffectObject3D>(0, OBJECT_POOL_SIZE_EFFECTOBJECT3D); //特效对象数量
            }
        }
    }
}

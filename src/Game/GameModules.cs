/*
 * Holds the four game modules in static fields so other code reaches them through GameModules.
 * Init creates them, and Reset then calls ResetGame on map, role and scene.
 */
namespace Game
{
	public class GameModules
	{
		//常量
		public const string MODULE_MAP = "map";
		public const string MODULE_ROLE = "role";
		public const string MODULE_SCENE = "scene";
		public const string MODULE_EFFECT = "effect";

		//变量
		public static ModuleMap map;						//地图模块
		public static ModuleRole role;						//角色模块
		public static ModuleScene scene;					//场景模块
		public static ModuleEffect effect;					//特效模块

		//初始化
		public static void Init()
		{
			// Init must run before Reset or any use of the fields, because they stay null until it
			// does.
			map = new ModuleMap(GameModules.MODULE_MAP);
			role = new ModuleRole(GameModules.MODULE_ROLE);
			scene = new ModuleScene(GameModules.MODULE_SCENE);
			effect = new ModuleEffect(GameModules.MODULE_EFFECT);
		}

		//重置可重取对象
		public static void Reset()
		{
			map.ResetGame();
			role.ResetGame();
			scene.ResetGame();
		}
	}
}

/*
 * Bootstraps the game in three stages that must run in order. Init binds named scene objects,
 * starts the framework managers, sizes the stage and map tiling, registers the two local tables
 * and starts the platform SDKs. InitLua creates the Lua state and runs the Lua entry script.
 * InitEngine registers the packaged tables and builds models, modules and scenes before entering
 * the main scene. Each stage reads tables and managers that an earlier one set up. The camera,
 * containers and onStageSizeChanged are shared statics, and ChangeStageSize recomputes the same
 * map tiling values Init sets.
 */
using UnityEngine;
using LuaInterface;
using Framework;
using FairyGUI;
using System;

namespace Game
{
    public class GameEngine
    {
        /// <summary>
        /// Scene objects located by exact name in Init; GameObject.Find only finds active objects,
        /// so each field stays null when no such object is active in the loaded scene.
        /// </summary>
        public static GameObject cameraContainer;
        public static GameObject sceneContainer;

        public static GameObject root;
        public static GameObject mainCamera;

        public static GameObject mapContainer;
        public static GameObject roleContainer;
        public static GameObject damageContainer;

        /// <summary>
        /// Camera component of mainCamera, cached in Init so ChangeStageSize can set its
        /// orthographic size.
        /// </summary>
        protected static Camera _mainCam;

        /// <summary>
        /// Raised at the end of ChangeStageSize, after the stage sizes and the MapSetting render
        /// values have been updated.
        /// </summary>
        public static Action onStageSizeChanged;

        public GameEngine()
        {

        }

        public static void Init()
        {
            //获取游戏对象
            cameraContainer = GameObject.Find("CameraContainer");
            sceneContainer = GameObject.Find("SceneContainer");

            root = GameObject.Find("Root");
            mainCamera = GameObject.Find("Main Camera");
            // Calling GetComponent on a null reference throws, so the scene must contain an active
            // "Main Camera" object before Init runs.
            _mainCam = mainCamera.GetComponent<Camera>();

            mapContainer = GameObject.Find("mapContainer");
            roleContainer = GameObject.Find("roleContainer");
            damageContainer = GameObject.Find("damageContainer");

            //设备设置
            Screen.sleepTimeout = SleepTimeout.NeverSleep;

            //初始化框架
            App.inst.Init();//初始化框架
            // Every App manager used from here on is accessed only after these two calls.
            App.inst.InitDefaultManagers();//初始化默认管理器

            //设置舞台大小
            App.stageManager.SetDesignSize(GameStageConfig.DesignWidth, GameStageConfig.DesignHeight);
            // The design size is set before the screen size, and the minScaleFactor read below for
            // the render size is taken only after both are set.
            App.stageManager.SetScreenSize(Screen.width, Screen.height);

            //设置帧率
            App.stageManager.baseFps = GameStageConfig.DesignFps;

            //设置Log
            App.logManager.enabled = true;
            App.logManager.isPrint = true;
            App.logManager.isPrintToScreen = false;

            //设置Table
            App.tableManager.txtStructFolder = "Game.";

            //初始化本地表
            InitLocalTables();

            //设置FairyGUI
            UIConfig.defaultFont = "msyh";
            UIConfig.playSoundFunc = AudioHelper.PlayUniqueEffect;

            //设置地图参数
            MapSetting.maxGridSize = 300;
            MapSetting.tileWidth = 256;
            MapSetting.tileHeight = 256;
            // Render area in design units, e.g. a 1334-wide screen with minScaleFactor 1 gives
            // renderWidth 1334.
            MapSetting.renderWidth = (int)(App.stageManager.screenWidth / App.stageManager.minScaleFactor);
            MapSetting.renderHeight = (int)(App.stageManager.screenHeight / App.stageManager.minScaleFactor);
            // Tiles needed to span the render area, plus one: 1334 / 256 = 5.21, rounded up to 6,
            // plus 1 gives maxTileX 7; a render height of 750 gives 3 + 1 = 4.
            MapSetting.maxTileX = Mathf.CeilToInt((float)MapSetting.renderWidth / (float)MapSetting.tileWidth) + 1;
            MapSetting.maxTileY = Mathf.CeilToInt((float)MapSetting.renderHeight / (float)MapSetting.tileHeight) + 1;
            MapSetting.gridWidth = 72;
            MapSetting.gridHeight = 36;
            // Half grid sizes rounded to whole pixels: a width of 72 gives 36 and a height of 36
            // gives 18.
            MapSetting.gridWidthHalf = Mathf.RoundToInt(MapSetting.gridWidth * 0.5f);
            MapSetting.gridHeightHalf = Mathf.RoundToInt(MapSetting.gridHeight * 0.5f);
            MapSetting.thumbnailWidth = 830;
            MapSetting.thumbnailHeight = 620;
            MapSetting.sortingLayer = SortingLayers.MAP;
            MapSetting.maxLoadCount = 2;
            MapSetting.autoClearTexture = true;
            // VersionChecker.CheckVersion reads this flag to choose between the .ab and .jpg map
            // layouts when it deletes outdated map files.
            MapSetting.assetBundleMode = true;

            LuaConst.openLuaSocket = false;

            //设置Lua加载器
            new LuaLoader();

            //初始化SDKBack
            SDKBack.Inst.Init();
            // Runs last because GamePlatform.Init reads the ChannelInfoCFG table that
            // InitLocalTables registered earlier in this method.
            GamePlatform.Init();
        }

        /// <summary>
        /// Second startup stage. It creates the Lua state, loads Game/GameMain and initialises
        /// GameLuaHelper, and only then calls the Lua function Main, so that script must define
        /// Main.
        /// </summary>
        public static void InitLua()
        {
            //初始化Lua环境
            Main.inst.ShowLoadingText("开始初始化脚本系统...", true);
            App.luaManager.InitLua();

            //加载Lua脚本
            Main.inst.ShowLoadingText("开始读取脚本...", true);
            App.luaManager.DoFile("Game/GameMain");

            GameLuaHelper.Init();
            //启动Lua执行
            Main.inst.ShowLoadingText("开始执行脚本系统...", true);
            App.luaManager.CallFuncVoid("Main");

            // With asynchronous asset-bundle loading, the zip map is cleared once the entry script
            // has run.
            if (LuaManager.UseABAsyncLoaded)
            {
                LuaFileUtils.Instance.ClearZipMap();
            }

            // Frame-rate changes are forwarded to Lua with a null argument; every call to InitLua
            // adds another pair of these handlers.
            FpsMonitor.onFpsChangeLow += (fps) =>
            {
                GameLuaHelper.AppLowFpsNotify(null);
            };

            FpsMonitor.onFpsChangeHigh += (fps) =>
            {
                GameLuaHelper.AppHighFpsNotify(null);
            };
        }

        /// <summary>
        /// Registers every table named in Tables.allTables from the "tables" asset package, looking
        /// each one up by its lower-cased name plus ".txt" (a key "MapRelCFG" reads
        /// "maprelcfg.txt"). The package must already be loaded when InitEngine runs.
        /// </summary>
        private static void InitTables()
        {
            foreach (var key in Tables.allTables)
            {
                string txt = App.assetManager.GetAssetInPackage<TextAsset>("tables", key.ToLower() + ".txt").text;
                App.tableManager.RegisterTxtTables(key, txt);
            }

            // Releases the "tables" package the loop above reads from.
            App.assetManager.RemoveAsset("tables", true);
        }

        /// <summary>
        /// Runs inside Init before the packaged tables exist and reads
        /// assets/streaming/&lt;name&gt;.txt from persistent storage. It registers LaunchControlCFG
        /// and ChannelInfoCFG; GamePlatform.InitChannels later reads the ChannelInfoCFG table.
        /// </summary>
        private static void InitLocalTables()
        {
            string[] fileNames = new string[] { Tables.LaunchControlCFG, Tables.ChannelInfoCFG };
            for (int i = 0; i < fileNames.Length; i++)
            {
                string fileName = fileNames[i];
                string txt = App.fileManager.ReadTextPersistent(string.Format("assets/streaming/{0}.txt", fileName));
                App.tableManager.RegisterTxtTables(fileName, txt);
            }
        }

        /// <summary>
        /// Third stage. Tables are registered before models, modules and scenes are built, because
        /// ModelMap reads MapRelCFG; the main scene is entered only after everything else is
        /// initialised.
        /// </summary>
        public static void InitEngine()
        {
            //初始化表格
            InitTables();

            //初始化模型
            GameModels.Init();

            //初始化模块
            GameModules.Init();

            //初始化场景
            GameScenes.Init();

            RoleActionDepthManager.inst.Init();

            //进入初始场景
            GameScenes.EnterScene(GameScenes.main);
        }

        //注意外部代理路径不要包含persistentDataPath了
        public static bool LoadAssetBundle(string path, string id)
        {
            AssetBundle ab = null;

            ab = AssetBundle.LoadFromFile(App.pathManager.persistentDataPathFile + path);

            // LoadFromFile returns null when the file is missing or is not a valid bundle; the
            // failure is logged and nothing is registered under id.
            if (ab == null)
            {
                App.logManager.Error("AssetBundle加载失败：" + path);
                return false;
            }

            var asset = AssetFactory.CreateAsset(LoadType.ASSETBUNDLE, ab, ab, null);
            // Kept out of automatic clearing, so the asset stays under id until it is removed
            // through the asset manager.
            asset.autoClear = false;

            App.assetManager.AddAsset(id, asset);
            return true;
        }

        /// <summary>
        /// Compares against the current design size, so a call with an unchanged width and height
        /// returns without touching the camera or firing onStageSizeChanged.
        /// </summary>
        public static void ChangeStageSize(int width, int height)
        {
            int oldWidth = App.stageManager.designWidth;
            int oldHeight = App.stageManager.designHeight;

            if (oldWidth == width && oldHeight == height)
            {
                return;
            }

            // The orthographic size is half the view height: 750 gives 375, and an odd 751 gives
            // ceil(375.5) = 376.
            int orthographicSize = Mathf.CeilToInt(height * 0.5f);
            _mainCam.orthographicSize = orthographicSize;

            App.stageManager.SetDesignSize(width, height);
            App.stageManager.SetScreenSize(Screen.width, Screen.height);

            // Same derivation as in Init, repeated so the map tiling follows the new design size.
            MapSetting.renderWidth = (int)(App.stageManager.screenWidth / App.stageManager.minScaleFactor);
            MapSetting.renderHeight = (int)(App.stageManager.screenHeight / App.stageManager.minScaleFactor);
            MapSetting.maxTileX = Mathf.CeilToInt((float)MapSetting.renderWidth / (float)MapSetting.tileWidth) + 1;
            MapSetting.maxTileY = Mathf.CeilToInt((float)MapSetting.renderHeight / (float)MapSetting.tileHeight) + 1;

            if (onStageSizeChanged != null)
            {
                onStageSizeChanged();
            }
        }
    }
}

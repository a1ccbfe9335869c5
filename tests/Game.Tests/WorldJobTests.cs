/*
 * Drives the world engine end to end through the same Lua bindings a script uses. The resource
 * server's data is packed into the persistent folder, the engine is initialised, map 1001 is shown
 * and the player is placed. Each test then spawns roles, runs frames and checks positions,
 * actions, effects, assets and the calls GameLuaInterface recorded. Join resets the game modules
 * and models only when an earlier join left a role module, so every test starts from its own
 * player at (2,2). Calls empties the record as it reads it, so a test takes the calls once and
 * filters them by name with Lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The world jobs as the example script drives them: the resource server's game data in the persistent
    // folder, the engine joined through the Lua bindings, GameLuaInterface recording the callbacks
    // GameLuaHelper makes and answering the queries (from the global table answers when set there; an answer
    // that is a function is called with the arguments).
    public class WorldJobTests
    {
        /// <summary>
        /// Every call is recorded as its name followed by its arguments, joined by spaces: userdata
        /// is written as '*', anything else through tostring. SetMapData with 1001 and a map object
        /// therefore becomes 'SetMapData 1001 *'. The check is against nil, so an answer of false
        /// is returned as false instead of falling back to the default. A function answer is called
        /// without the self argument.
        /// </summary>
        private const string Interface = @"
            GameLuaInterface, calls, answers = {}, {}, {}
            local queries = { CheckRule = false, CheckMapRule = false, GetSkillUseable = true, GetAutoFightTarget = 0,
                GetAutoFightSkill = 0, GetAutoPhysicalSkill = 0, HandleAutoUseSkill = 0, GetCanPickUpDrop = 0,
                PickUpDropFilter = true, CheckDoAutoTask = false, GetBagIsFull = false, GetAutoFightStandOptimize = false }
            local events = { 'SetMapData', 'ShowMapComplete', 'MapUpdatePosition', 'EnterArea', 'ExitArea', 'OnRoleShowed',
                'OnRoleRemoved', 'SendMapMoveReq', 'SendRoleAtkReq', 'UseSkillComplete', 'ChangeAutoState', 'SetRoleFocusIn',
                'SetRoleFocusOut', 'PickUpDropRole', 'HandleAutoFightNoTarget', 'HandleTouchDown', 'HandleTouchUp',
                'RoleClickTarget', 'JoystickOperatorCallback', 'CreateObjectAsyncComplete' }
            local function record(name, answer)
                GameLuaInterface[name] = function(self, ...)
                    local args = { name }
                    for i = 1, select('#', ...) do
                        local a = select(i, ...)
                        args[#args + 1] = type(a) == 'userdata' and '*' or tostring(a)
                    end
                    calls[#calls + 1] = table.concat(args, ' ')
                    if type(answers[name]) == 'function' then return answers[name](...) end
                    if answers[name] ~= nil then return answers[name] end
                    return answer
                end
            end
            for name, answer in pairs(queries) do record(name, answer) end
            for _, name in ipairs(events) do record(name) end
            function TakeCalls() local all = table.concat(calls, '\n') calls = {} return all end";

        private static LuaManager Lua
        {
            // Valid only once AppRunner.Lua has made the Lua state, as Join does before its first
            // DoString.
            get { return (LuaManager)App.luaManager; }
        }

        // Packs each *.ab folder of the server's game data into the persistent folder and copies the other files,
        // as the hot update leaves them.
        private static void Pack(string dir, string url)
        {
            // Folders that are not bundles are walked into, with url growing by the folder's name.
            // Packing from the checkout's assets folder with 'assets/' therefore writes a folder
            // config/tables.ab as assets/config/tables.ab.
            foreach (string sub in Directory.GetDirectories(dir))
            {
                string name = Path.GetFileName(sub);
                if (!name.EndsWith(".ab"))
                {
                    Pack(sub, url + name + "/");
                    continue;
                }
                // Each file of a bundle folder becomes an entry under its bare file name. GetFiles
                // reads only the folder's top level, so the zip is flat.
                MemoryStream ms = new MemoryStream();
                // The stream is left open, so ms can still be read after disposing the archive has
                // written the central directory.
                using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    foreach (string file in Directory.GetFiles(sub))
                    {
                        zip.CreateEntryFromFile(file, Path.GetFileName(file));
                    }
                }
                App.fileManager.WriteFilePersistent(url + name, ms.ToArray(), true);
            }
            // Files lying directly in dir, outside any bundle folder, are copied byte for byte.
            foreach (string file in Directory.GetFiles(dir))
            {
                App.fileManager.WriteFilePersistent(url + Path.GetFileName(file), File.ReadAllBytes(file), true);
            }
        }

        // Joins the world as GameEngine.Init and the example's Main do; with place, map 1001 is shown and the
        // player stands at (2,2) with no other role.
        private static Role Join(bool place = true)
        {
            AppRunner.Start();
            // A role module means an earlier test joined; its modules and models are reset before
            // the settings below are applied again.
            if (GameModules.role != null)
            {
                GameModules.Reset();
                GameModels.Reset();
            }
            // These settings are static, and every join assigns them again, so a value a test
            // changed is put back by the next join.
            App.tableManager.txtStructFolder = "Game.";
            App.stageManager.baseFps = GameStageConfig.DesignFps;
            MapSetting.maxGridSize = 300;
            // Map geometry for the packed map data: 256-pixel tiles, a 1334x750 render area, and
            // 72x36 cells whose halves, 36 and 18, are given alongside instead of being derived.
            MapSetting.tileWidth = MapSetting.tileHeight = 256;
            MapSetting.renderWidth = 1334;
            MapSetting.renderHeight = 750;
            MapSetting.gridWidth = 72;
            MapSetting.gridHeight = 36;
            MapSetting.gridWidthHalf = 36;
            MapSetting.gridHeightHalf = 18;
            MapSetting.maxLoadCount = 2;
            MapSetting.sortingLayer = SortingLayers.MAP;
            MapSetting.assetBundleMode = true;
            // Stands in for the camera and the three containers that Player.BuildScene makes. Here
            // they are made at the top level instead of under CameraContainer and SceneContainer.
            new GameObject("Main Camera").AddComponent<Camera>();
            foreach (string name in new[] { "mapContainer", "roleContainer", "damageContainer" })
            {
                new GameObject(name);
            }
            // The data is rewritten from the checkout's stubs/ResServer/assets on every join, so
            // changes a test made to the packed files, such as rows from AddRows, do not carry
            // over.
            Pack(Path.Combine(AppRunner.Root(), "stubs/ResServer/assets"), "assets/");
            AppRunner.Lua();
            // The recording interface is defined before GameLuaHelper.Init, which hands it to the
            // engine.
            Lua.DoString(Interface);
            GameLuaHelper.Init();
            // The tables bundle must be loaded before InitEngine reads it; the first test checks
            // that it is released afterwards.
            Lua.DoString(@"
                assert(Game.GameEngine.LoadAssetBundle('assets/config/tables.ab', 'tables'))
                assert(Game.GameEngine.LoadAssetBundle('assets/config/mapdata.ab', 'mapdata'))
                Game.GameEngine.InitEngine()
                Game.GameModules.scene:ShowScene()");
            // Join(false) stops with the scene shown but with no map and no player. It serves
            // tests that show their own map or only need the tables.
            if (!place)
            {
                return null;
            }
            // The player is placed the way the server's messages would do it: the map first with
            // the cell, then the model's own role, then ShowMyRole on the same map and cell.
            GameModules.map.ShowMap(1001, 2, 2);
            MyRoleData me = new MyRoleData();
            me.type = EnumSpriteType.person;
            me.id = 1;
            me.position = new MapPos(2, 2);
            me.direction = ActionDirection.DOWN;
            me.HPMax = me.HPCur = 100;
            me.moveTime = 0.25f;
            me.avatar.SetAvatarResID(0, 0, 100, 0, 0);
            GameModels.role.SetMyRole(me);
            GameModules.scene.ShowMyRole(1001, 2, 2, (int)EnumPosChangeReason.normal, 1);
            // Thirty frames, one second of game time, let the map and the role's art load. The
            // calls they caused are then thrown away, so each test records only its own.
            Frames(30);
            Calls();
            return GameModules.role.controlRole;
        }

        private static string Calls()
        {
            // Every call recorded since the last take, one per line; the record is emptied, and an
            // empty string comes back when there were none.
            return (string)Lua.CallFunction("TakeCalls")[0];
        }

        private static string[] Lines(string calls, string name)
        {
            // Keeps a callback's lines: its name alone, or its name followed by a space, so a name
            // that merely begins another one does not match it.
            return calls.Split('\n').Where(c => c.StartsWith(name + " ") || c == name).ToArray();
        }

        private static void Frames(int count)
        {
            // Each frame advances game time by a thirtieth of a second, the rate Player runs at.
            AppRunner.Frames(count, 1f / 30);
        }

        // For the controller's throttles, which count real time.
        private static void RealFrames(Func<bool> done)
        {
            // At most 500 frames with a 10 ms sleep after each, about five seconds of sleeping,
            // stopping as soon as done holds. It asserts nothing, so the test checks afterwards.
            for (int i = 0; i < 500 && !done(); i++)
            {
                Frames(1);
                Thread.Sleep(10);
            }
        }

        private static RoleData Spawn(EnumSpriteType type, int id, int x, int y, int clothes = 0, int unitID = 0, bool delayEnter = false)
        {
            // The factory gives the role data class for the type. A non-zero unitID is cast to
            // UnitRoleData, which throws InvalidCastException if the factory's class is not one.
            RoleData data = RoleDataFactory.CreateRoleData((int)type);
            data.type = type;
            data.id = id;
            data.position = new MapPos(x, y);
            data.direction = ActionDirection.DOWN;
            // Drops get 0 HP, every other type 100.
            data.HPMax = data.HPCur = type == EnumSpriteType.drop ? 0 : 100;
            data.avatar.SetAvatarResID(0, 0, clothes, 0, 0);
            if (unitID != 0)
            {
                ((UnitRoleData)data).unitID = unitID;
            }
            // With delayEnter set, AddRole can hold the role back instead of showing it at once,
            // as the delayed-entry test shows.
            data.delayEnter = delayEnter;
            // Adding to the role model is what makes the shown scene create the role.
            GameModels.role.AddRole(data);
            return data;
        }

        private static RoleData Monster(int x, int y)
        {
            // Always id 2, with clothes 200 and unit 2001, so tests find it with GetRoleByID(2)
            // and At(2).
            return Spawn(EnumSpriteType.monster, 2, x, y, 200, 2001);
        }

        // Joins with the monster (id 2) shown at (x,y) next to the player; returns its role.
        private static Role JoinWithMonsterAt(int x, int y)
        {
            Join();
            Monster(x, y);
            // Five frames let the monster be created and shown before it is looked up.
            Frames(5);
            return GameModules.role.GetRoleByID(2);
        }

        private static void LearnSkill(int maxDis)
        {
            // The skill is targeted and reaches maxDis; the tests then use it with UseSkill(1) and
            // by answering GetAutoFightSkill with 1.
            SkillData skill = new SkillData();
            skill.skillCategory = 1;
            skill.skillResID = 10;
            skill.targetSelect = (int)EnumTargetSelect.target;
            skill.maxDis = maxDis;
            GameModels.skill.AddSkill(skill);
        }

        private static string At(int id)
        {
            // The model's cell as 'x,y', the form the tests compare; a NullReferenceException
            // follows if no role has the id.
            MapPos pos = GameModules.role.GetRoleByID(id).roleData.position;
            return pos.x + "," + pos.y;
        }

        [Fact]
        public void InitEngineEntersTheMainSceneWithItsModules()
        {
            // Start comes first, so there is a scene manager to listen on before Join enters the
            // scene.
            AppRunner.Start();
            List<object> entered = new List<object>();
            EventDelegate onEntered = e => entered.Add(e.data);
            App.sceneManager.AddEventListener(ScenesManager.SCENE_ENTERED, onEntered);
            Join(false);
            App.sceneManager.RemoveEventListener(ScenesManager.SCENE_ENTERED, onEntered);

            // Exactly one scene-entered event, carrying GameScenes.main.
            Assert.Equal(new object[] { GameScenes.main }, entered);
            // Row 1001 of MapCFG is present, so InitEngine read the packed tables.
            Assert.NotNull(App.tableManager.GetTxtDataTable("MapCFG", 1001));
            Assert.NotNull(GameModules.map.map);
            Assert.Same(GameObject.Find("roleContainer"), GameModules.role.roleContainer);
            // The shown scene module follows the role model.
            Assert.True(GameModels.role.HasEventListener(ModelRoleEventArgs.ADD_ROLE));
            // The tables package is released once read.
            Assert.False(App.assetManager.HasAsset("tables"));
        }

        [Fact]
        public void ShowMapLoadsTheMapDataAndReportsShowMapComplete()
        {
            Join(false);
            // Discards what Join(false) recorded, so the string below is the whole record of
            // ShowMap.
            Calls();
            GameModules.map.ShowMap(1001, 3, 4);

            // SetMapData gets the id and the map data as userdata, then ShowMapComplete gets the
            // id and the cell.
            Assert.Equal("SetMapData 1001 *\nShowMapComplete 1001 3 4", Calls());
            // 864 pixels is 12 cells of 72. Cell (5,0) is in the wall on column 5 that other tests
            // walk round, and (4,0) is beside it.
            Assert.Equal(864, GameModules.map.mapVo.mapWidth);
            Assert.False(GameModules.map.GetGridMoveable(5, 0));
            Assert.True(GameModules.map.GetGridMoveable(4, 0));
            Assert.True(GameModules.map.GetTransparent(1, 1));
            // position holds the cell given to ShowMap, not pixels.
            Assert.Equal(3, GameModules.map.position.x);
        }

        [Fact]
        public void AShownMapHasTheTexturesOfItsTiles()
        {
            Join();
            // The renderers are taken before the wait. Their sprites are filled in as the tile
            // bundles load, which RealFrames gives wall time for.
            SpriteRenderer[] tiles = GameModules.map.mapContainer.GetComponentsInChildren<SpriteRenderer>();
            RealFrames(() => tiles.All(t => t.sprite != null));

            // 8 tiles of 256 pixels: 4 across the 864-pixel width (1024) and 2 down (512).
            Assert.Equal(8, tiles.Length);
            Assert.All(tiles, t => Assert.Equal(256, t.sprite.texture.width));
        }

        [Fact]
        public void PathFindingWalkReachesTheTargetCellFrameByFrame()
        {
            Role me = Join();
            bool arrived = false;
            // The callback only sets arrived. The loop stops when the player stands idle on (8,2),
            // or after 150 frames, five seconds of game time.
            GameModules.role.StartAutoMove(1001, 8, 2, 0, () => arrived = true);
            // cells keeps each cell the player enters, in order, starting from (2,2).
            List<string> cells = new List<string> { At(1) };
            for (int i = 0; i < 150 && (cells.Last() != "8,2" || !me.roleData.IsIdleState()); i++)
            {
                Frames(1);
                if (At(1) != cells.Last())
                {
                    cells.Add(At(1));
                }
            }

            // Round the wall on column 5 one cell per step, never through it.
            Assert.True(arrived);
            // Each step changes x and y by at most one. Nine cells make eight steps, and each step
            // is reported to the server once.
            Assert.Equal("2,2 3,3 4,4 4,5 5,6 6,5 6,4 7,3 8,2", string.Join(" ", cells));
            Assert.Equal(8, Lines(Calls(), "SendMapMoveReq").Length);
            // The auto move is over once the target has been reached.
            Assert.False(GameModules.role.isAutoMove);
        }

        [Fact]
        public void AnAutoMoveStartedWhenTheLastOneArrivesWalksOnAndCallsBack()
        {
            Role me = Join();
            // The second move is started from inside the first move's arrival callback. The test
            // checks that winding up the first move does not lose the new one.
            Lua.DoString(@"
                arrived = nil
                Game.GameModules.role:StartAutoMove(1001, 4, 2, 0, function()
                    Game.GameModules.role:StartAutoMove(1001, 2, 4, 0, function() arrived = true end)
                end)
                function Arrived() return arrived == true end");
            // CallFunction returns objects, so the result is matched with 'is true'. The wait also
            // needs the player idle, so the final cell is settled.
            RealFrames(() => Lua.CallFunction("Arrived")[0] is true && me.roleData.IsIdleState());

            Assert.Equal("2,4", At(1));
            Assert.True(Lua.CallFunction("Arrived")[0] is true);
        }

        [Fact]
        public void AnAutoMoveToTheOtherMapWalksToTheExitAndGoesOnFromTheEntryAfterTheTransfer()
        {
            Role me = Join();
            bool arrived = false;
            // A target on map 1002 sends the player first to map 1001's exit at (11,6), the
            // transfer point the cross-map route test lists.
            GameModules.role.StartAutoMove(1002, 5, 4, 0, () => arrived = true);
            // Waits for the player to stand idle on the exit cell, at most 150 frames.
            for (int i = 0; i < 150 && (At(1) != "11,6" || !me.roleData.IsIdleState()); i++)
            {
                Frames(1);
            }
            Assert.Equal("11,6", At(1));
            // Reaching the exit is not arrival: the callback waits for the target on the other
            // map.
            Assert.False(arrived);

            // The server's part: the player stands on the exit, so it shows map 1002 with the player on the entry.
            GameModels.role.myRole.position = new MapPos(1, 4);
            GameModules.map.ShowMap(1002, 1, 4);
            GameModules.scene.ShowMyRole(1002, 1, 4, (int)EnumPosChangeReason.teleport, 1);
            // After the teleport, the kept move goes on from the entry (1,4) to (5,4) on map 1002,
            // and only then calls back.
            RealFrames(() => arrived && me.roleData.IsIdleState());

            Assert.Equal(1002, GameModules.map.mapCfg.ID);
            Assert.Equal("5,4", At(1));
        }

        [Fact]
        public void ServerMoveAndJoystickStepChangePositionAndDirection()
        {
            // Monster at (9,7). The server moves it one cell left while the joystick steers the
            // player left.
            Role monster = JoinWithMonsterAt(9, 7);
            Role me = GameModules.role.controlRole;
            GameModules.scene.RoleMove(2, 9, 7, 8, 7, (int)EnumMoveType.walk, (int)EnumPosChangeReason.normal, 0, 0);
            GameModules.role.SetTouchDown(true);
            // 180 degrees steers left: the player goes from (2,2) to (1,2) and faces LEFT. 0
            // degrees in the area test moves right.
            GameModules.role.SetTouchDirection(180f);
            // Two frames held down start one step; twenty more frames after the release let both
            // moves finish.
            Frames(2);
            GameModules.role.SetTouchDown(false);
            Frames(20);

            Assert.Equal("8,7", At(2));
            Assert.Equal(ActionDirection.LEFT, monster.roleData.direction);
            // The lookup by cell follows the move: the monster is found at its new cell and no
            // longer at its old one.
            Assert.Same(monster, RoleManager.inst.GetRoleByPosAndType(new MapPos(8, 7), EnumSpriteType.monster));
            Assert.Null(RoleManager.inst.GetRoleByPosAndType(new MapPos(9, 7), EnumSpriteType.monster));
            Assert.Equal("1,2", At(1));
            Assert.Equal(ActionDirection.LEFT, me.roleData.direction);
            Assert.Contains("SendMapMoveReq 2 2 1 2 1", Calls());
        }

        [Fact]
        public void AnAttackPlaysItsActionEffectsAndMissileAndReachesTheTarget()
        {
            // The monster's transform is kept so that effects parented to it can be told apart
            // from those on the player.
            Transform monster = JoinWithMonsterAt(4, 6).roleObject.transform;
            Role me = GameModules.role.controlRole;
            LearnSkill(6);
            GameModules.role.SetLockTargetByID(2);
            GameModules.role.UseSkill(1);
            // seen collects, as a set, each attack action the player shows and each effect by
            // class, art id and parent, over sixty frames. The order of appearance is not kept.
            HashSet<string> seen = new HashSet<string>();
            for (int i = 0; i < 60; i++)
            {
                Frames(1);
                if (me.roleData.state == RoleActionState.ATTACK)
                {
                    seen.Add("attack " + me.roleObject.action);
                }
                foreach (Effect effect in EffectManager.inst.effectList)
                {
                    // An effect parented to neither role counts as on the map, as a flying missile
                    // is.
                    string on = effect.effectObject.transform.parent == me.roleObject.transform ? "me" : effect.effectObject.transform.parent == monster ? "monster" : "map";
                    seen.Add(effect.GetType().Name + " " + effect.effectData.avatarID + " on " + on);
                }
                foreach (Effect3D effect in Effect3DManager.inst.effectList)
                {
                    seen.Add("3D " + effect.effectData.avatarID);
                }
            }

            // Sorted ordinally because a HashSet has no order: '3' sorts before the capitals,
            // 'Missile' before 'OnceEffect', and lower-case 'attack' last.
            Assert.Equal(new[] { "3D 600", "Missile 502 on map", "OnceEffect 500 on me", "OnceEffect 503 on monster", "attack 4" },
                seen.OrderBy(s => s, StringComparer.Ordinal));
            Assert.Equal(new[] { "SendRoleAtkReq 1 4 1 2" }, Lines(Calls(), "SendRoleAtkReq"));
            // Every one-off effect and the missile have ended by then, and the player is idle
            // again.
            Assert.Empty(EffectManager.inst.effectList);
            Assert.True(me.roleData.IsIdleState());
        }

        [Fact]
        public void AFlyingMonsterFliesToTheCellTheServerSends()
        {
            Join();
            // Like Monster but with unit 2002 in place of 2001.
            RoleData data = Spawn(EnumSpriteType.monster, 2, 9, 7, 200, 2002);
            Frames(5);
            // The move passes 6 where the walks in other tests pass 1. One frame later the monster
            // is moving; thirty more land it on (6,7).
            Lua.DoString("Game.GameModules.scene:RoleMove(2, 9, 7, 6, 7, 6, 0, 0, 0)");
            Frames(1);
            Assert.Equal(RoleActionState.MOVE, data.state);
            Frames(30);

            Assert.Equal("6,7", At(2));
            Assert.True(data.IsIdleState());
            // The command has ended as well as the state, so the role would take the next one.
            Assert.False(GameModules.role.GetRoleByID(2).IsActionCommandRunning);
        }

        [Fact]
        public void AMonstersAttackFromTheServerPlaysItsAttackAndEnds()
        {
            Role monster = JoinWithMonsterAt(4, 6);
            RoleData data = monster.roleData;
            // RoleAttack from Lua. One frame later the attack has started with LEFT_UP; sixty
            // frames, two seconds, later it has ended with no command left running.
            Lua.DoString("Game.GameModules.scene:RoleAttack(2, 10, 0, 8, 1, { 1 })");
            Frames(1);
            Assert.Equal(RoleActionState.ATTACK, data.state);
            Assert.Equal(RoleActionType.ATTACK, monster.roleObject.action);
            Assert.Equal(ActionDirection.LEFT_UP, monster.roleObject.direction);
            Frames(60);

            Assert.True(data.IsIdleState());
            Assert.False(monster.IsActionCommandRunning);
        }

        [Fact]
        public void AMonsterTheServerActivatesPlaysItsActivationAndGoesIdle()
        {
            Role monster = JoinWithMonsterAt(4, 6);
            RoleData data = monster.roleData;
            // The activation shows in the sprite state, the action state and the object's action
            // at once; sixty frames later the role is idle.
            Lua.DoString("Game.GameModules.scene:UpdateRoleState(2, 2, 0)");
            Frames(1);
            Assert.Equal(EnumSpriteState.activating, data.spriteState);
            Assert.Equal(RoleActionState.ACTIVE, data.state);
            Assert.Equal(RoleActionType.ACTIVE, monster.roleObject.action);
            Frames(60);

            Assert.True(data.IsIdleState());
            Assert.Equal(RoleActionType.IDLE, monster.roleObject.action);
            Assert.False(monster.IsActionCommandRunning);
            // Pooled role data keeps its sprite state.
            data.spriteState = EnumSpriteState.normal;
        }

        [Fact]
        public void ThePlayersDeathPlaysToItsLastFrameAndEndsAndTheReviveMakesItIdle()
        {
            Role me = Join();
            // The model's HP is set to match each event: 0 before RoleDead, full before RoleAlive.
            me.roleData.HPCur = 0;
            GameModules.scene.RoleDead(me.roleData);
            Frames(5);
            Assert.Equal(RoleActionState.DEAD, me.roleData.state);
            // Sixty frames in all. The death action stops on its last frame, with frameIndex at
            // maxFrameIndex, instead of looping, and its command ends.
            Frames(55);
            Assert.Equal(RoleActionType.DEAD, me.roleObject.action);
            Assert.Equal(me.roleObject.maxFrameIndex, me.roleObject.frameIndex);
            Assert.False(me.IsActionCommandRunning);

            me.roleData.HPCur = me.roleData.HPMax;
            GameModules.scene.RoleAlive(me.roleData);
            // One frame after RoleAlive, both the state and the shown action are idle.
            Frames(1);
            Assert.Equal(RoleActionState.IDLE, me.roleData.state);
            Assert.Equal(RoleActionType.IDLE, me.roleObject.action);
        }

        [Fact]
        public void ThePlayersCollectShowsItsArtForItsTimeAndEndsIdle()
        {
            Role me = Join();
            // A 0.5-second collect. After 3 frames it is showing; after 23 frames in all, about
            // 0.77 s, its time is past and it has ended idle.
            Assert.True(GameModules.role.RoleCollectSyn(me, 0.5f));
            Frames(3);
            AvatarActionView view = (AvatarActionView)me.roleObject.GetView(RoleActionView.AVATAR);
            Assert.Equal(RoleActionState.COLLECT, me.roleData.state);
            // The clothes renderer shows the collect art's bundle for the clothes 100 that Join
            // gave.
            Assert.Equal("assets/action/1/100/100_9_5.ab", view.clothesRenderer.actionAsset.url);
            Frames(20);

            Assert.Equal(RoleActionState.IDLE, me.roleData.state);
            Assert.Equal(RoleActionType.IDLE, me.roleObject.action);
            Assert.False(me.IsActionCommandRunning);
        }

        [Fact]
        public void ASkillsTimedSoundPlaysToItsEnd()
        {
            JoinWithMonsterAt(4, 6);
            LearnSkill(6);
            GameModules.role.SetLockTargetByID(2);
            GameModules.role.UseSkill(1);
            AudioManager audio = (AudioManager)App.audioManager;
            float heard = 0;
            RealFrames(() =>
            {
                // The audio manager's sources are searched each frame. heard keeps the length of
                // the last clip found playing, so the value survives the source stopping.
                AudioSource playing = audio.gameObject.GetComponents<AudioSource>().FirstOrDefault(s => s.isPlaying);
                heard = playing != null ? playing.clip.length : heard;
                // Done once a clip has been heard and the manager no longer lists the slash sound
                // under owner '1'.
                return heard > 0 && !audio.HasAudiosByOwner("assets/audio/slash.ab", "1");
            });

            // The clip lasts 0.25 s, compared to three decimals.
            Assert.Equal(0.25f, heard, 3);
        }

        [Fact]
        public void BuffAddAndRemove()
        {
            Role monster = JoinWithMonsterAt(4, 6);
            RoleData data = monster.roleData;
            // Buff 50 on role 2 shows as one effect with art 501, parented to the monster.
            GameModules.scene.RoleAddBuff(2, 50, 1);
            Frames(5);
            Assert.True(data.HasBuffByID(50));
            Effect glow = Assert.Single(EffectManager.inst.effectList);
            Assert.Equal(501, glow.effectData.avatarID);
            Assert.Same(monster.roleObject.transform, glow.effectObject.transform.parent);

            // Removing the buff takes its effect away within one frame.
            GameModules.scene.RoleRemoveBuff(2, 50);
            Frames(1);
            Assert.False(data.HasBuffByID(50));
            Assert.Empty(EffectManager.inst.effectList);
        }

        [Fact]
        public void AScaleA3DAndAColourBuffEachHaveTheirEffect()
        {
            RoleObject monster = JoinWithMonsterAt(4, 6).roleObject;
            // The material and the starting scale are read before any buff, so the checks below
            // can compare against them.
            Material clothes = ((AvatarActionView)monster.GetView(RoleActionView.AVATAR)).clothesRenderer.material;
            float scale = monster.avatarTransform.localScale.x;
            Lua.DoString(@"
                local scene = Game.GameModules.scene
                scene:RoleAddBuff(2, 51, 1)
                scene:RoleAddLongWeiBuff(2, false, 1.5, 0)
                scene:RoleAddBuff(2, 52, 1)
                scene:RoleAddBuff(2, 53, 1)");
            Frames(5);
            Effect3D aura = Assert.Single(Effect3DManager.inst.effectList);
            Assert.Equal(600, aura.effectData.avatarID);
            Assert.Same(monster.transform, aura.effectObject.transform.parent);
            // Five frames after the three buffs and the scale: one 3D aura (art 600) on the
            // monster, and the avatar scaled by 1.5.
            Assert.Equal(scale * 1.5f, monster.avatarTransform.localScale.x, 3);
            // Poisoning keeps only the green channel.
            Assert.Equal(0f, clothes.GetFloat("_ColorMatrix0"));
            Assert.Equal(1f, clothes.GetFloat("_ColorMatrix6"));
            // The scale goes back without a frame being run.
            Lua.DoString("Game.GameModules.scene:RoleRemoveLongWeiBuff(2)");
            Assert.Equal(scale, monster.avatarTransform.localScale.x, 3);

            // The scale is given again, then the three buffs are removed in the same script.
            Lua.DoString(@"
                local scene = Game.GameModules.scene
                scene:RoleAddLongWeiBuff(2, false, 1.5, 0)
                scene:RoleRemoveBuff(2, 51)
                scene:RoleRemoveBuff(2, 52)
                scene:RoleRemoveBuff(2, 53)");
            Frames(1);
            // The scale buff's end takes back the scale the script gave with it.
            Assert.Equal(scale, monster.avatarTransform.localScale.x, 3);
            Assert.Empty(Effect3DManager.inst.effectList);
            // With the colour buff gone, the matrix's first entry is 1 again.
            Assert.Equal(1f, clothes.GetFloat("_ColorMatrix0"));
        }

        [Fact]
        public void AreaEnterAndExitFireOnceEach()
        {
            Role me = Join();
            // The player starts at (7,2), outside the area, and 0 degrees steers it right, raising
            // x.
            GameModules.role.RoleSetPosition(me, new MapPos(7, 2));
            Frames(1);
            GameModules.role.SetTouchDown(true);
            GameModules.role.SetTouchDirection(0f);
            // Stops when the player reaches (10,2), past the area, or after 60 frames.
            for (int i = 0; i < 60 && At(1) != "10,2"; i++)
            {
                Frames(1);
            }
            GameModules.role.SetTouchDown(false);

            // Cells (8,2) and (9,2) are in the area, (7,2) and (10,2) are not.
            string calls = Calls();
            Assert.Equal(new[] { "EnterArea 1001 pond 2" }, Lines(calls, "EnterArea"));
            Assert.Equal(new[] { "ExitArea 1001 pond 2" }, Lines(calls, "ExitArea"));
            // The update for (9,2), the last cell inside the area, is recorded before the exit
            // event.
            Assert.True(calls.IndexOf("MapUpdatePosition 9 2") < calls.IndexOf("ExitArea"));
        }

        [Fact]
        public void TheIdlePlayerPicksUpADropItStandsOn()
        {
            Join();
            // A drop with id 4 on (3,3), next to the player. GetCanPickUpDrop answering 4 names it
            // as the one to pick up.
            Spawn(EnumSpriteType.drop, 4, 3, 3);
            Lua.DoString("answers.GetCanPickUpDrop = 4");
            GameModules.role.StartIdleAutoPickup();
            string calls = "";
            // Calls empties the record on every read, so calls gathers what each read returns
            // until a pickup shows.
            RealFrames(() => (calls += Calls() + "\n").Contains("PickUpDropRole"));

            Assert.Equal("PickUpDropRole 4 true", Lines(calls, "PickUpDropRole")[0]);
            // The player walked onto the drop's cell to pick it up.
            Assert.Equal("3,3", At(1));
        }

        [Fact]
        public void AutoFightPicksATargetThroughGameLuaInterface()
        {
            Join();
            Monster(4, 5);
            LearnSkill(6);
            // The script picks monster 2 as the target and skill 1.
            Lua.DoString("answers.GetAutoFightTarget = 2 answers.GetAutoFightSkill = 1");
            GameModules.role.StartAutoFight();
            string calls = "";
            RealFrames(() => (calls += Calls() + "\n").Contains("SendRoleAtkReq"));
            // Stopped once an attack has been sent, so the auto fight makes no more calls.
            GameModules.role.StopAutoFight();

            // Only the listed lines are kept, and Distinct keeps the first of each. The check is
            // therefore on order: state change, target query, focus on 2, skill query with two
            // userdata arguments, then the attack.
            string[] order = { "ChangeAutoState 2", "GetAutoFightTarget", "SetRoleFocusIn 2", "GetAutoFightSkill * *", "SendRoleAtkReq 1 4 1 2" };
            Assert.Equal(order, calls.Split('\n').Where(c => order.Contains(c)).Distinct());
            Assert.Equal(2, GameModules.role.lockTargetID);
        }

        [Fact]
        public void ALockedBossShowsTheBossFocusMarkerAndAMonsterTheMonsters()
        {
            Join();
            // Two monsters, 2 with unit 2003 and 3 with unit 2001, locked one after the other.
            Spawn(EnumSpriteType.monster, 2, 2, 4, 200, 2003);
            Spawn(EnumSpriteType.monster, 3, 4, 4, 200, 2001);
            Frames(5);
            Lua.DoString(@"
                local controller, roles = Game.GameModules.role.controller, Game.GameModules.role
                controller:LockTarget(roles:GetRoleByID(2))
                controller:LockTarget(roles:GetRoleByID(3))");
            Frames(5);

            // Each lock shows as its focus marker's bundle being loaded: one bundle for the first
            // lock, a different one for the second.
            Assert.True(App.assetManager.HasAsset("assets/action/5/400329/400329_1_5.ab"));
            Assert.True(App.assetManager.HasAsset("assets/action/5/400244/400244_1_5.ab"));
        }

        [Fact]
        public void ResetClearsRoles()
        {
            Join();
            Monster(4, 6);
            Spawn(EnumSpriteType.npc, 3, 2, 9, 300, 3001);
            Frames(5);
            Calls();
            // Modules are reset before models, as Join does.
            GameModules.Reset();
            GameModels.Reset();

            Assert.Empty(RoleManager.inst.roleList);
            Assert.Null(RoleManager.inst.GetRoleByPosAndType(new MapPos(4, 6), EnumSpriteType.monster));
            Assert.Null(GameModules.role.controlRole);
            Assert.Null(GameModels.role.myRole);
            Assert.Null(GameModels.role.GetRoleByID(2));
            // Each removed role is reported with its object and id, the player 1 first, then 2 and
            // 3.
            Assert.Equal("OnRoleRemoved * 1\nOnRoleRemoved * 2\nOnRoleRemoved * 3", Calls());
        }

        [Fact]
        public void NearestTargetsFromLuaKeepOnlyTheGivenTypes()
        {
            Join();
            Monster(4, 4);
            Spawn(EnumSpriteType.npc, 3, 3, 3, 300, 3001);
            Frames(5);
            // Nearest passes the types as a Lua table and reads the C# list it gets back by index
            // from 0.
            Lua.DoString(@"
                function Nearest(...)
                    local ids = {}
                    local found = Game.GameModules.role:GetNearestTargets(2, 2, { ... })
                    for i = 0, found.Count - 1 do ids[#ids + 1] = found[i].roleData.id end
                    return table.concat(ids, ' ')
                end");

            // With no role of the given types near (2,2), the result is an empty string, as for
            // type 7.
            Assert.Equal("2", Lua.CallFunction("Nearest", 4)[0]);
            Assert.Equal("3", Lua.CallFunction("Nearest", 5, 4)[0]);
            Assert.Equal("", Lua.CallFunction("Nearest", 7)[0]);
        }

        [Fact]
        public void BaseClassMembersAnswerThroughTheirSubclasses()
        {
            Join();
            App.fileManager.WriteTextPersistent("assets/note.txt", "hello", true);
            // Lua reads the loader's fields in its callback, and adds a listener and a drop
            // through the role model; seen records what each produced.
            Lua.DoString(@"
                seen = {}
                local loader = Framework.TextLoader.New()
                loader.completeCallback = function(l) seen[#seen + 1] = l.urlRelative .. ' ' .. l.text end
                loader:Start('assets/note.txt')
                Game.GameModels.role:AddEventListener('AddRole', function() seen[#seen + 1] = 'added' end)
                local drop = Game.RoleDataFactory.CreateRoleData(7)
                drop.type_int = 7
                drop.id = 4
                drop.position = Framework.MapPos.New(3, 3)
                Game.GameModels.role:AddRole(drop)
                function Seen() return table.concat(seen, ', ') end");
            // The text load finishes over frames, so frames run until 'hello' appears, at most 30.
            for (int i = 0; i < 30 && !((string)Lua.CallFunction("Seen")[0]).Contains("hello"); i++)
            {
                Frames(1);
            }
            Assert.Equal("assets/note.txt hello, added", Lua.CallFunction("Seen")[0]);
            // The note is deleted so later tests do not find it in the persistent folder.
            App.fileManager.DeleteFilePersistent("assets/note.txt");
        }

        [Fact]
        public void TheCameraFollowsTheRoleOnlyWhenLockedAndMoveCameraTweensIt()
        {
            Join();
            Transform camera = Camera.main.transform;
            // Place sets the lock flag, puts the player on a cell and returns the map's position.
            // Pan starts a camera tween. Panned reports whether the tween's callback has run and
            // where the map camera is.
            Lua.DoString(@"
                local map, role = Game.GameModules.map, Game.GameModules.role
                function Place(locked, x, y)
                    Game.ModuleMap.IsLockCameraWithRole = locked
                    role:SetRolePosition(role.controlRole, Framework.MapPos.New(x, y))
                    return map.position.x, map.position.y
                end
                function Pan(x, y, time)
                    panned = false
                    map:MoveCamera(x, y, time, function() panned = true end)
                end
                function Panned() return panned, map.mapPosition.x, map.mapPosition.y end");
            try
            {
                // Unlocked, the camera stays within the map's bounds: map 1001 is smaller than the view, so at its centre.
                Assert.Equal(new object[] { 9.0, 9.0 }, Lua.CallFunction("Place", false, 9, 9));
                // 432 and 216 are half of the map's 864-pixel width and of its 432-pixel height.
                Assert.Equal(new Vector3(432, -216), camera.position);
                Lua.CallFunction("Place", true, 9, 9);
                // Locked, the camera centres on the cell: x is 9*72+36 = 684 and y is 9*36+18 =
                // 342, lifted by half a role's height. Cell (3,4) gives 252 and 162.
                Assert.Equal(new Vector3(684, -(342 - RoleSetting.ROLE_HEIGHT / 2)), camera.position);
                Lua.CallFunction("Place", true, 3, 4);
                Assert.Equal(new Vector3(252, -(162 - RoleSetting.ROLE_HEIGHT / 2)), camera.position);

                Lua.CallFunction("Pan", 100, 50, 0.5);
                Frames(5);
                // A 0.5 s tween is 15 frames. After 5 frames it has not called back; after 20 it
                // has, and the camera sits at (100,-50) in local space.
                Assert.Equal(false, Lua.CallFunction("Panned")[0]);
                Frames(15);
                Assert.Equal(new object[] { true, 100.0, 50.0 }, Lua.CallFunction("Panned"));
                Assert.Equal(new Vector3(100, -50), camera.localPosition);
            }
            finally
            {
                // The lock is a static flag, so it is put back even when an assertion fails.
                ModuleMap.IsLockCameraWithRole = true;
            }
        }

        // Rows added to the packed tables, as a later served version would bring them.
        private static void AddRows(string table, params string[] rows)
        {
            // The persistent tables.ab is copied into a MemoryStream, because Update mode needs a
            // stream it can both read and write. The table's entry is replaced with its text plus
            // the rows, and the bundle is written back.
            MemoryStream ms = new MemoryStream();
            ms.Write(File.ReadAllBytes(App.pathManager.persistentDataPathFile + "assets/config/tables.ab"));
            using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Update, true))
            {
                // The entry is named after the table with '.txt'; GetEntry returns null if the
                // bundle has none, and entry.Open then throws.
                ZipArchiveEntry entry = zip.GetEntry(table + ".txt");
                string text;
                using (StreamReader reader = new StreamReader(entry.Open()))
                {
                    text = reader.ReadToEnd();
                }
                entry.Delete();
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry(table + ".txt").Open()))
                {
                    // Trailing newlines are trimmed before appending, so no blank line falls
                    // between the old rows and the new. The rows are tab-separated, and each one
                    // ends with a newline.
                    writer.Write(text.TrimEnd('\n') + "\n" + string.Join("\n", rows) + "\n");
                }
            }
            // Join repacks the bundle from the checkout, so the added rows last only for this
            // test.
            App.fileManager.WriteFilePersistent("assets/config/tables.ab", ms.ToArray(), true);
        }

        [Fact]
        public void TheCrossMapRouteFromLuaListsTheTransferPointsInOrder()
        {
            // Join(false) first; the bundle is then rewritten and loaded again with a second
            // InitEngine, so the route sees the added rows.
            Join(false);
            // The served 1001 leads to 1002 through point 11 at (11,6); 1002 is made to lead to 1003 through point 13 at (5,6).
            AddRows("maprelcfg", "2\t1002\t1003\t13");
            AddRows("mappointcfg", "13\tnorth gate\t\t\t1\t1\t\t0\t0\t1\t1002\t5\t6\t\t\t0\t0\t\t0\t\t");
            Lua.DoString(@"
                assert(Game.GameEngine.LoadAssetBundle('assets/config/tables.ab', 'tables'))
                Game.GameEngine.InitEngine()
                function Route(from, to)
                    local path = Game.GameModels.map:GetMapPointPath(from, to)
                    if path == nil then return 'none' end
                    local points = {}
                    for i = 0, path.Count - 1 do
                        local p = path[i]
                        points[#points + 1] = string.format('%d@%d(%d,%d)', p.ID, p.MapID, p.MapX, p.MapY)
                    end
                    return table.concat(points, ' ')
                end");

            // Points print as ID@map(x,y). From 1001 the route passes both points, and from 1002
            // only 13. The same map gives an empty list, and a map with no way back gives nil,
            // printed as 'none'.
            Assert.Equal("11@1001(11,6) 13@1002(5,6)", Lua.CallFunction("Route", 1001, 1003)[0]);
            Assert.Equal("13@1002(5,6)", Lua.CallFunction("Route", 1002, 1003)[0]);
            Assert.Equal("", Lua.CallFunction("Route", 1001, 1001)[0]);
            Assert.Equal("none", Lua.CallFunction("Route", 1003, 1001)[0]);
        }

        [Fact]
        public void AFrameSyncedDropFollowsTheSyncIDItIsGiven()
        {
            Join();
            // Two syncs, 7 and 8, with the same 500 and different third arguments. Drop 4 on (4,6)
            // follows sync 7, and drop 5 on (5,6) follows sync 8.
            Lua.DoString(@"
                Game.GameModules.role:SetFrameSync(7, 500, 2)
                Game.GameModules.role:SetFrameSync(8, 500, 6)
                for id, sync in pairs({ [4] = 7, [5] = 8 }) do
                    local drop = Game.RoleDataFactory.CreateRoleData(7)
                    drop.type_int = 7
                    drop.id = id
                    drop.position = Framework.MapPos.New(id, 6)
                    drop.avatar:SetAvatarResID(0, 0, 500, 0, 0)
                    drop.syncID = sync
                    Game.GameModels.role:AddRole(drop)
                end");
            Frames(5);
            // Roles draw before the frame sync steps, so a drop shows its sync's frame from before the step.
            int sync7Frame = FrameSyncManager.inst.GetSyncCurrentFrame(7);
            int sync8Frame = FrameSyncManager.inst.GetSyncCurrentFrame(8);
            Frames(1);

            FrameSyncActionRenderer Renderer(int id)
            {
                return (FrameSyncActionRenderer)GameModules.role.GetRoleByID(id).roleObject.GetView(RoleActionView.SIMPLE).GetRenderer(BaseRenderer.EFFECT);
            }
            Assert.Equal(7, Renderer(4).syncID);
            Assert.Equal(8, Renderer(5).syncID);
            Assert.Equal(sync7Frame, Renderer(4).frameIndex);
            Assert.Equal(sync8Frame, Renderer(5).frameIndex);
            // The two syncs are on different frames, so each drop is shown to follow its own sync
            // rather than a shared one.
            Assert.NotEqual(sync7Frame, sync8Frame);
            // The frame sync manager is a shared instance, so the syncs are removed before the
            // test ends.
            Lua.DoString("Game.GameModules.role:RemoveFrameSyncObject(7) Game.GameModules.role:RemoveFrameSyncObject(8)");
        }

        [Fact]
        public void ServerResetAndFlashFromLuaMoveAndBrightenTheRole()
        {
            Role monster = JoinWithMonsterAt(9, 7);
            // The reset puts the monster straight onto (4,4). The flash shows as a positive colour
            // matrix entry three frames later.
            Lua.DoString(@"
                local scene = Game.GameModules.scene
                scene:RoleResetPosition(2, 4, 4)
                scene:PlayBrightnessEffect(2, 0.8, 0.4)");
            Frames(3);

            Assert.Equal("4,4", At(2));
            AvatarActionView view = (AvatarActionView)monster.roleObject.GetView(RoleActionView.AVATAR);
            Assert.True(view.clothesRenderer.material.GetFloat("_ColorMatrix4") > 0);
        }

        [Fact]
        public void LooksAndBuffsFromLuaReachTheRoleObject()
        {
            Role role = JoinWithMonsterAt(4, 6);
            RoleData data = role.roleData;
            RoleObject monster = role.roleObject;
            // Clothes 300 replace 200, buff 50 is added and its value set to 7, and an enhance
            // entry keyed 1 is added, all in one script.
            Lua.DoString(@"
                local scene, monster = Game.GameModules.scene, Game.GameModels.role:GetRoleByID(2)
                monster.avatar.clothesResID = 300
                scene:RoleUpdateAvatar(monster)
                scene:RoleAddBuff(2, 50, 1)
                scene:RoleUpdateBuff(2, 50, 7)
                scene:RoleAddEnhanceCFG(2, 1, 9)");
            Frames(5);

            AvatarActionView view = (AvatarActionView)monster.GetView(RoleActionView.AVATAR);
            Assert.Equal("assets/action/3/300/300_1_5.ab", view.clothesRenderer.actionAsset.url);
            Assert.Equal(7, data.GetBuffByID(50).value);
            Assert.True(data.skillEnhanceDict.ContainsKey(1));

            // Counts the role object's direct child transforms before the shadows are hidden.
            int children = monster.transform.Cast<Transform>().Count();
            Lua.DoString(@"
                local scene, monster = Game.GameModules.scene, Game.GameModels.role:GetRoleByID(2)
                monster.avatarVisible = false
                scene:RoleUpdateAvatarVisible(monster)
                monster.shadowVisible = false
                scene:UpdateAllRoleShadowVisible()");
            // Hiding the avatar takes effect without a frame being run.
            Assert.False(monster.avatarObject.activeSelf);
            // The plain round shadow stands in for the hidden one.
            Assert.Equal(children + 1, monster.transform.Cast<Transform>().Count());
        }

        [Fact]
        public void DecorationsOfAnAreaOrANameComeAndGoFromLua()
        {
            Join();
            // Joining showed the decorations of map 1001: two reeds in the pond and a sign.
            Transform container = GameModules.role.roleContainerTransform;
            // Counts the container's direct children, roles and decorations together.
            int objects = container.Cast<Transform>().Count();
            Lua.DoString("Game.GameModules.scene:RemoveAreaLocalDecos('pond')");
            // Removing the pond's decorations takes its two reeds away at once.
            Assert.Equal(objects - 2, container.Cast<Transform>().Count());

            Lua.DoString(@"
                Game.GameModules.scene:ShowAreaLocalDecos('pond', 1)
                Game.GameModules.scene:ShowLocalDecoByPropertyName('sign')");
            Frames(1);
            // The reeds come back and the sign is added again next to the one joining made: two
            // off, then two plus one on, ends one above the start.
            Assert.Equal(objects + 1, container.Cast<Transform>().Count());
        }

        [Fact]
        public void AssetsNamedFromLuaAreKeptFromAutoClearUntilReleased()
        {
            Join();
            // Auto-clear at half a second, checked every tenth of a second; thirty frames give a
            // full second.
            AppRunner.WithAutoClear(0.5f, 0.1f, am =>
            {
                // Two one-byte binary assets, only one of them named to the scene's ignore list.
                am.AddAsset("kept", AssetFactory.CreateAsset(LoadType.BINARY, null, null, new byte[1]));
                am.AddAsset("dropped", AssetFactory.CreateAsset(LoadType.BINARY, null, null, new byte[1]));
                Lua.DoString(@"
                    Game.GameModules.scene:AddIgnoreAsset('kept')
                    Game.GameModules.scene:PrewarmRoleHairRes(102)");
                Frames(30);
                Assert.True(am.HasAsset("kept"));
                Assert.False(am.HasAsset("dropped"));
                // Prewarming hair 102 loads its art, and that art is also kept through the clears.
                Assert.True(am.HasAsset("assets/action/1/102/102_3_2.ab"));

                Lua.DoString(@"
                    Game.GameModules.scene:RemoveIgnoreAsset('kept')
                    Game.GameModules.scene:ClearPrewarmRoleHairRes(102)");
                Frames(10);
                // Once released, both the named asset and the prewarmed art are cleared within the
                // ten frames.
                Assert.False(am.HasAsset("kept"));
                Assert.False(am.HasAsset("assets/action/1/102/102_3_2.ab"));
            });
        }

        [Fact]
        public void AMonsterQueuedTwiceForDelayedEntryEntersOnce()
        {
            Join();
            int objects = GameModules.role.roleContainerTransform.Cast<Transform>().Count();
            // Far from the player on both axes, so its entry waits a frame.
            RoleData data = Spawn(EnumSpriteType.monster, 2, 9, 9, 200, 2001, true);
            // The role is held back and not yet shown. It is then added to the model a second time
            // before it enters.
            Assert.Null(GameModules.role.GetRoleByID(2));
            GameModels.role.AddRole(data);
            Frames(3);

            Assert.NotNull(GameModules.role.GetRoleByID(2));
            // One OnRoleShowed and one more child in the container: the second add showed no copy.
            Assert.Single(Lines(Calls(), "OnRoleShowed"));
            Assert.Equal(objects + 1, GameModules.role.roleContainerTransform.Cast<Transform>().Count());
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AnAttackWithNoStepTowardItsTargetHandsOverToAPathFindingMove(bool physical)
        {
            Role me = Join();
            // The player is put on (4,2) and the monster on (6,2), on opposite sides of column 5,
            // with a skill that reaches only 1.
            GameModules.role.RoleSetPosition(me, new MapPos(4, 2));
            Monster(6, 2);
            LearnSkill(1);
            Frames(5);
            Role target = GameModules.role.GetRoleByID(2);
            // The wall on column 5 blocks every step toward the target.
            if (physical)
            {
                GameModules.role.RolePhysicalAttackTarget(me, target);
            }
            else
            {
                GameModules.role.MoveAttackTarget(me, target, 1);
            }

            // Both attack paths end in a path-finding auto move and keep the target locked.
            Assert.True(GameModules.role.isAutoMove);
            Assert.Equal(2, GameModules.role.lockTargetID);
        }

        [Fact]
        public void AMissileAimedAtACellFliesThereWhateverItsMissileType()
        {
            Role me = Join();
            // A missile config made in code, aimed at cell (6,6), with no target role.
            SkillEffectCFG cfg = new SkillEffectCFG { category = 1, effectID = 502, effectType = 3, missileType = 3, missileSpeed = 600 };
            GameModules.effect.EmitMissile(cfg, me.roleObject.missilePosition, me, null, new List<MapPos> { new MapPos(6, 6) });
            Effect missile = Assert.Single(EffectManager.inst.effectList);
            Vector3 last = Vector3.zero;
            // last keeps the missile's position from the frame before it was removed, which is its
            // nearest point to the cell.
            for (int i = 0; i < 60 && EffectManager.inst.effectList.Contains(missile); i++)
            {
                last = missile.effectObject.position;
                Frames(1);
            }

            Assert.Empty(EffectManager.inst.effectList);
            Vector3 cell = new MapPos(6, 6).GetRealPosition3D();
            // It ended within 30 pixels of the cell on both axes.
            Assert.True(Mathf.Abs(cell.x - last.x) < 30 && Mathf.Abs(cell.y - last.y) < 30);
        }

        [Fact]
        public void ANonLoopingEffect3DCallsBackOnceAndALoopingOnePlaysOn()
        {
            Join();
            int completions = 0;
            // A one-off 3D effect that counts its completions, and a looping one with no callback.
            GameModules.effect.AddEffect3D(600, null, Vector3.zero, 0, EffectType.Common, 1, ActionDirection.DOWN, false, false, false, () => completions++);
            Effect3D looping = GameModules.effect.AddEffect3D(600, null, Vector3.zero, 0, EffectType.Common, 1, ActionDirection.DOWN, true);
            // Twenty frames to start both, twenty more while reading the looping one's highest
            // frame, and twenty after that. The one-off effect calls back just once, and the
            // looping one keeps moving past frame 1.
            Frames(20);
            int highest = 0;
            for (int i = 0; i < 20; i++)
            {
                Frames(1);
                highest = Math.Max(highest, looping.effectObject.frameIndex);
            }
            Frames(20);

            Assert.Equal(1, completions);
            Assert.True(highest > 1);
        }

        [Fact]
        public void ANewHatLoadsTheHatArt()
        {
            Role me = Join();
            // Only the hat id changes; UpdateRoleAvatar(1) makes the player's object reload its
            // look.
            GameModels.role.myRole.avatar.hatResID = 101;
            GameModules.scene.UpdateRoleAvatar(1);
            Frames(5);

            AvatarActionView view = (AvatarActionView)me.roleObject.GetView(RoleActionView.AVATAR);
            Assert.Equal("assets/action/1/101/101_1_5.ab", view.hatRenderer.actionAsset.url);

            // A stand-alone avatar, as a UI shows one, loads its hat art too.
            SimpleMapObject mapObject = new SimpleMapObject();
            // An avatar set up as Join's player is, but with no role in the scene.
            RoleAvatar avatar = new RoleAvatar();
            avatar.SetAvatarResID(0, 0, 100, 0, 0);
            avatar.hatResID = 101;
            mapObject.avatar = avatar;
            // GotoAndStop builds the object and starts loading its art, hat included.
            mapObject.GotoAndStop(1, ActionDirection.DOWN);
            Frames(5);
            Assert.Equal("assets/action/1/101/101_1_5.ab", mapObject.roleObject.actionView.hatRenderer.actionAsset.url);
        }

        [Fact]
        public void StandAloneObjectsShowAStoppedFramePlayAgainFromThePoolAndDisposeTwice()
        {
            Join(false);
            SimpleMapObject mapObject = new SimpleMapObject();
            RoleAvatar avatar = new RoleAvatar();
            avatar.SetAvatarResID(0, 0, 100, 0, 0);
            mapObject.avatar = avatar;
            // Stopped on frame 2 of action 1, and active at once.
            mapObject.GotoAndStop(1, ActionDirection.DOWN, 2);
            Assert.True(mapObject.gameObject.activeSelf);

            int completions = 0;
            // Taken from the pool; after its release, the pool hands back the same object.
            SimpleEffectObject effect = App.objectPoolManager.GetObject<SimpleEffectObject>();
            effect.avatarID = 600;
            effect.PlayEffect(() => completions++);
            Frames(30);
            App.objectPoolManager.ReleaseObject(effect);
            Assert.Same(effect, App.objectPoolManager.GetObject<SimpleEffectObject>());
            // The art id is set again before the pooled effect plays a second time.
            effect.avatarID = 600;
            effect.PlayEffect(() => completions++);
            Frames(30);
            Assert.Equal(2, completions);
            // A PlayEffect started from inside a completion callback still plays and calls back.
            // Only the inner callback counts, so the total goes from 2 to 3.
            effect.PlayEffect(() => effect.PlayEffect(() => completions++));
            Frames(60);
            Assert.Equal(3, completions);

            SimpleRenderObject render = new SimpleRenderObject();
            // A new render object disposed twice must not throw.
            render.Dispose();
            render.Dispose();
        }

        [Fact]
        public void SetDirectionAndSetPositionTurnAnIdleRole()
        {
            Role monster = JoinWithMonsterAt(4, 6);
            RoleData data = monster.roleData;
            Assert.Equal(RoleActionState.IDLE, data.state);
            // Both calls must return true for an idle role; the direction is checked on both the
            // object and the data.
            Lua.DoString(@"
                local monster = Game.GameModules.role:GetRoleByID(2)
                assert(Game.GameModules.role:RoleSetDirection(monster, Framework.ActionDirection.LEFT))");
            Frames(1);
            Assert.Equal(ActionDirection.LEFT, monster.roleObject.direction);
            Assert.Equal(ActionDirection.LEFT, data.direction);

            Lua.DoString(@"
                local monster = Game.GameModules.role:GetRoleByID(2)
                assert(Game.GameModules.role:RoleSetPosition(monster, Framework.MapPos.New(6, 6), Framework.ActionDirection.UP))");
            Frames(1);
            Assert.Equal("6,6", At(2));
            Assert.Equal(ActionDirection.UP, monster.roleObject.direction);
            Assert.Equal(ActionDirection.UP, data.direction);
        }

        [Fact]
        public void AnAttackWithNoSkillResourceFallsBackToIdleAndTakesTheNextCommand()
        {
            Role monster = JoinWithMonsterAt(4, 6);
            RoleData data = monster.roleData;
            // Skill resource 99 gives the attack no art to play, yet RoleAttackSyn still accepts
            // it.
            Assert.True(GameModules.role.RoleAttackSyn(monster, 99, ActionDirection.LEFT));
            Frames(5);

            Assert.Equal(RoleActionState.IDLE, data.state);
            Assert.False(monster.IsActionCommandRunning);
            // The next command is accepted once the attack has fallen back to idle.
            Assert.True(GameModules.role.RoleSetDirection(monster, ActionDirection.RIGHT));
        }

        [Fact]
        public void ATimedCollectStoppedEarlyEndsWithoutCallingBackItsCommand()
        {
            Role monster = JoinWithMonsterAt(4, 6);
            RoleData data = monster.roleData;
            // Logged gathers every message from the collect and its early stop, so an error or
            // exception fails the check below.
            List<string> logged = AppRunner.Logged(log =>
            {
                // A half-second collect showing WALK toward LEFT, stopped three frames in.
                Assert.True(GameModules.role.RoleCollectSyn(monster, 0.5f, ActionDirection.LEFT, RoleActionType.WALK));
                Frames(3);
                Assert.Equal(RoleActionState.COLLECT, data.state);
                monster.StopActionCommand();
                Frames(30);
            });

            Assert.DoesNotContain(logged, line => line.StartsWith("Error ") || line.StartsWith("Exception "));
            Assert.Equal(RoleActionState.IDLE, data.state);
            Assert.Equal(RoleActionType.IDLE, monster.roleObject.action);
        }

        [Fact]
        public void HasTrapOnACellWhereNoRoleHasStoodIsFalse()
        {
            Join();

            Lua.DoString("function HasTrap(x, y, type) return Game.GameModules.role:HasTrapByPosAndType(x, y, type) end");

            // No role has stood on (9,9), so the query is false for the type asked.
            Assert.Equal(false, Lua.CallFunction("HasTrap", 9, 9, 4001)[0]);
        }

        // The screen point (pixels from the bottom-left corner) over a cell, lifted by above world units: the inverse
        // of the main camera's ScreenToWorldPoint.
        private static Vector2 ScreenOf(MapPos cell, float above = 0)
        {
            Camera camera = Camera.main;
            // World units per screen pixel: the camera's visible height, orthographicSize * 2,
            // divided by the screen height.
            float unitsPerPixel = camera.orthographicSize * 2 / Screen.height;
            Vector2 real = cell.GetRealPosition2D();
            // A cell's world y is the negative of its real y (the camera test puts row 9 at -342),
            // so above - real.y lifts the point by above units.
            return new Vector2((real.x - camera.transform.position.x) / unitsPerPixel + Screen.width / 2f,
                (above - real.y - camera.transform.position.y) / unitsPerPixel + Screen.height / 2f);
        }

        private static void Tap(Vector2 point)
        {
            // A press and a release at the same game time and point; two frames pass them to the
            // input.
            Input.QueueTouch(Time.time, true, point);
            Input.QueueTouch(Time.time, false, point);
            Frames(2);
        }

        [Fact]
        public void ATapOnAFreeCellWalksThePlayerThere()
        {
            Role me = Join();
            // The script's touch-up handler walks the player to the tapped cell.
            Lua.DoString("answers.HandleTouchUp = function(x, y, mapX, mapY) Game.GameModules.role:StartAutoMove(1001, mapX, mapY, 0, function() end) end");
            Tap(ScreenOf(new MapPos(8, 2)));
            for (int i = 0; i < 150 && (At(1) != "8,2" || !me.roleData.IsIdleState()); i++)
            {
                Frames(1);
            }

            string calls = Calls();
            Assert.Equal("8,2", At(1));
            // Controllers of modules joined before this test, whose roles are gone, pass the release on as well.
            Assert.Matches("^HandleTouchDown [0-9-]+ [0-9-]+ 8 2$", Lines(calls, "HandleTouchDown").Single());
            Assert.Matches("^HandleTouchUp [0-9-]+ [0-9-]+ 8 2$", Lines(calls, "HandleTouchUp").Distinct().Single());
        }

        [Fact]
        public void ATapOnARoleReachesRoleClickTarget()
        {
            Join();
            // An npc with id 3 on (2,6), four rows below the player.
            Spawn(EnumSpriteType.npc, 3, 2, 6, 300, 3001);
            Frames(5);
            // Tapped 30 units above its cell, on the role rather than at its feet.
            Tap(ScreenOf(new MapPos(2, 6), 30));
            string calls = "";
            RealFrames(() => (calls += Calls() + "\n").Contains("RoleClickTarget"));

            // The guide's Dis is 1: the player walks next to it, then the click reaches the script.
            Assert.Equal(new[] { "RoleClickTarget 3" }, Lines(calls, "RoleClickTarget"));
            // The player stopped at (2,5), one cell short of the npc, before the click reached the
            // script.
            Assert.Equal("2,5", At(1));
            Assert.Empty(Lines(calls, "HandleTouchDown"));
            Assert.Equal(3, GameModules.role.lockTargetID);
        }

        [Fact]
        public void ADragOnTheJoystickMovesThePlayer()
        {
            Role me = Join();
            string calls = "";
            AppRunner.WithUIPackage("joystick", "Joystick", () =>
            {
                // The package's Joystick object is made by CreateObjectAsync. Its completion,
                // answered here, adds the view to the root and wraps it in Game.Joystick.
                Lua.DoString(@"
                    answers.CreateObjectAsyncComplete = function(id, view)
                        FairyGUI.GRoot.inst:AddChild(view)
                        joystick, joystickView = Game.Joystick.New(view), view
                    end
                    Framework.FairyGUIHelper.CreateObjectAsync('Joystick', 'Joystick', 7)
                    function View() return joystickView end");
                FairyGUI.GComponent view = (FairyGUI.GComponent)Lua.CallFunction("View")[0];
                Frames(2);
                Calls();
                // The joystick's touch area is the view's 300x300 at the top-left of the screen; drag down from its centre.
                float t = Time.time;
                // A press at the view's centre (screen y counts from the bottom), a move 60 pixels
                // down, and a release 1.5 s later, 45 frames of holding. The 50 frames run cover
                // all of it.
                Input.QueueTouch(t, true, new Vector2(150, Screen.height - 150));
                Input.QueueTouch(t, true, new Vector2(150, Screen.height - 210));
                Input.QueueTouch(t + 1.5f, false, new Vector2(150, Screen.height - 210));
                Frames(50);
                calls = Calls();
                // The view is disposed inside the body, before its package is removed.
                view.Dispose();
            });

            // The press began on the view, so it is the joystick's alone: the drag down steers, the map hears nothing.
            Assert.Equal(ActionDirection.DOWN, me.roleData.direction);
            Assert.True(me.roleData.position.y > 2, At(1));
            Assert.Equal(2, me.roleData.position.x);
            Assert.Single(Lines(calls, "JoystickOperatorCallback"));
            Assert.Empty(Lines(calls, "HandleTouchDown"));
            Assert.Empty(Lines(calls, "HandleTouchUp"));
        }

        [Fact]
        public void ARoleHeadHUDShowsMovesWithItsRoleAndHides()
        {
            Role me = Join();
            AppRunner.WithUIPackage("hud", "HUD", () =>
            {
                // The HUD is put under the player's transform 90 up, filled in and shown. The
                // player is then sent walking to (2,4), so the HUD has to follow.
                Lua.DoString(@"
                    hud = Game.RoleHeadHUD.New('HUD', 'RoleHead')
                    hud:SetParent(Game.GameModules.role:GetRoleByID(1).transform)
                    hud:SetXY(0, 90)
                    hud:Show()
                    hud:GetChild('txtName').text = 'Bat'
                    hud:GetChild('graphHP').scaleX = 0.5
                    Game.GameModules.role:StartAutoMove(1001, 2, 4, 0, function() end)
                    function Hud() return hud, hud.ui, hud:GetChild('txtName'), hud:GetChild('txtHP'), hud:GetChild('graphHP'), hud:GetChild('icon') end");
                object[] parts = Lua.CallFunction("Hud");
                RoleHeadHUD hud = (RoleHeadHUD)parts[0];
                Assert.Same(hud.ui, parts[1]);
                // Built at scale 100 for world space, shown at the inverse of its transform's scale.
                Assert.Equal(1, hud.ui.scaleX);
                Assert.True(hud.gameObject.activeSelf);
                // The children are looked up by name, and each has the type the package gives it.
                Assert.Equal(new[] { "GTextField", "GTextField", "GGraph", "GLoader" }, parts.Skip(2).Select(p => p.GetType().Name));
                Assert.Equal("Bat", ((FairyGUI.GObject)parts[2]).text);
                Assert.Equal(0.5f, ((FairyGUI.GObject)parts[4]).scaleX);
                // Waits, at most 60 frames, for the player to stand idle on (2,4).
                for (int i = 0; i < 60 && (At(1) != "2,4" || !me.roleData.IsIdleState()); i++)
                {
                    Frames(1);
                }
                // It walked with the role, 90 above its feet.
                Assert.Equal("2,4", At(1));
                Assert.Same(me.roleObject.transform, hud.transform.parent);
                // The HUD's 90 up, given with SetXY, is -90 in the transform's local y.
                Assert.Equal(new Vector3(0, -90), hud.transform.localPosition);

                Lua.DoString("hud:Hide()");
                // Hide detaches and deactivates the HUD; Dispose then drops its game object.
                Assert.Null(hud.transform.parent);
                Assert.False(hud.gameObject.activeSelf);
                Lua.DoString("hud:Dispose() hud = nil");
                Assert.Null(hud.gameObject);
            });
        }

        [Fact]
        public void AnExternalLoaderShowsTheTextureOfItsUrl()
        {
            Join(false);
            ExternalGLoader icon = null;
            // With the extension set, the HUD's icon loader is an ExternalGLoader. It is unset
            // afterwards, so later tests get the default loader.
            Lua.DoString("Framework.FairyGUIHelper.SetLoaderExtension()");
            AppRunner.WithUIPackage("hud", "HUD", () =>
            {
                Lua.DoString(@"
                    icon = Game.RoleHeadHUD.New('HUD', 'RoleHead'):GetChild('icon')
                    icon.cache = false
                    icon.url = 'assets/texture/head.png'
                    function Icon() return icon end");
                icon = (ExternalGLoader)Lua.CallFunction("Icon")[0];
                RealFrames(() => icon.texture != null);
            });
            FairyGUI.UIObjectFactory.SetLoaderExtension(null);

            // The texture has the PNG's own size, 48 by 32.
            Assert.Equal(48, icon.texture.nativeTexture.width);
            Assert.Equal(32, icon.texture.nativeTexture.height);
            Assert.False(App.assetManager.HasAsset("assets/texture/head.png"));
        }

        [Fact]
        public void AServerResetOfAWalkingRoleEndsTheWalkAndKeepsTheResetCell()
        {
            RoleData data = JoinWithMonsterAt(8, 8).roleData;
            // A walk from (8,8) to (8,10). Six frames in, the monster is still moving, and then
            // the server puts it on (10,3).
            Lua.DoString("Game.GameModules.scene:RoleMove(2, 8, 8, 8, 10, 1, 0, 0, 0)");
            Frames(6);
            Assert.Equal(RoleActionState.MOVE, data.state);
            Lua.DoString("Game.GameModules.scene:RoleResetPosition(2, 10, 3)");
            Frames(60);

            // The reset cell wins over the walk's target, and the walk does not resume.
            Assert.Equal("10,3", At(2));
            Assert.Equal(RoleActionState.IDLE, data.state);
        }

        [Fact]
        public void AnActivationAlreadyOverEndsAndTheRoleTakesTheNextWalk()
        {
            Role monster = JoinWithMonsterAt(4, 6);
            // Its activation lasts a third of a second; the server says it began half a second ago.
            Assert.True(GameModules.role.RoleActive(monster, 0.5f));
            Frames(3);
            // Three frames on, the role is already idle: the activation ended instead of playing,
            // and the next walk goes through.
            Assert.Equal(RoleActionState.IDLE, monster.roleData.state);
            Lua.DoString("Game.GameModules.scene:RoleMove(2, 4, 6, 5, 6, 1, 0, 0, 0)");
            Frames(60);

            Assert.Equal("5,6", At(2));
        }

        [Fact]
        public void ARoleTurnedByAnAttackTurnsToTheDirectionItHadBefore()
        {
            Role monster = JoinWithMonsterAt(4, 6);
            // Once the LEFT attack is over, a direction set afterwards is the one the object shows
            // a frame later.
            Assert.True(GameModules.role.RoleAttackSyn(monster, 10, ActionDirection.LEFT));
            Frames(60);
            Assert.True(monster.roleData.IsIdleState());
            Assert.True(GameModules.role.RoleSetDirection(monster, ActionDirection.DOWN));
            Frames(1);

            Assert.Equal(ActionDirection.DOWN, monster.roleObject.direction);
        }

        [Fact]
        public void ArtOnScreenIsKeptFromAutoClearAndFreedWhenLetGo()
        {
            Join();
            Lua.DoString("Framework.FairyGUIHelper.SetLoaderExtension()");
            // Auto-clear at half a second inside the UI package, with the loader extension on, so
            // the icon goes through the asset manager.
            AppRunner.WithAutoClear(0.5f, 0.1f, am => AppRunner.WithUIPackage("hud", "HUD", () =>
            {
                Lua.DoString(@"
                    icon = Game.RoleHeadHUD.New('HUD', 'RoleHead'):GetChild('icon')
                    icon.url = 'assets/texture/head.png'");
                SpriteRenderer[] tiles = GameModules.map.mapContainer.GetComponentsInChildren<SpriteRenderer>();
                // Waits until the map's tiles and the icon have loaded, then runs 30 more frames,
                // past the auto-clear time.
                RealFrames(() => tiles.All(t => t.sprite != null) && am.HasAsset("assets/texture/head.png"));
                Frames(30);
                // Shown for longer than the auto-clear time: the icon and the map's 8 tiles stay.
                Assert.True(am.HasAsset("assets/texture/head.png"));
                // Tile bundles are named column_row. Of the 16 names for columns and rows 0 to 3,
                // the 8 the map uses are held.
                Assert.Equal(8, Enumerable.Range(0, 16).Count(i => am.HasAsset(App.pathManager.map_ab + "tiles/example/" + i % 4 + "_" + i / 4 + ".ab")));

                // Clearing the url lets the icon go; 30 frames later, auto-clear has removed it.
                Lua.DoString("icon.url = nil");
                Frames(30);
                Assert.False(am.HasAsset("assets/texture/head.png"));
            }));
            FairyGUI.UIObjectFactory.SetLoaderExtension(null);
        }
    }
}

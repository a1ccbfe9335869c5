/*
 * Bridges C# game systems to the Lua table named GameLuaInterface. Init looks that table up once
 * through the framework's Lua manager and caches one LuaFunction per event or query in a static
 * field, and each public static method then forwards its arguments to the matching cached
 * function. Most forwarders follow the same protected-call sequence: return a default if the
 * function is unbound, BeginPCall, push the table, push the method's own arguments in declared
 * order, PCall, read a result if one is expected, then EndPCall. Until Init runs, every field is
 * null, so each forwarder returns at once with false, 0, Vector2.zero or nothing.
 */
using LuaInterface;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// Has no instance members; all state is the static table and function references, shared by
    /// every caller in the process, so a fresh Init rebinds every later forward at once.
    /// </summary>
    public class GameLuaHelper
    {
        /// <summary>
        /// The GameLuaInterface table; most forwarders push it as the first argument, so a Lua
        /// function written with colon syntax receives it as self. It stays null until Init assigns
        /// it.
        /// </summary>
        static LuaTable table;
        /// <summary>
        /// Cached function references, one per Lua key. Each holds whatever Init got for its key,
        /// and a null entry turns its forwarder into a no-op that returns its default value.
        /// </summary>
        static LuaFunction func_AppFpsChangedNotify;
        static LuaFunction func_AppLowFpsNotify;
        static LuaFunction func_AppHighFpsNotify;

        /// <summary>
        /// SDK callback references; the two push-related entries are forwarded by PushInitBack and
        /// PushRegisterBack, whose method names drop the SDK prefix.
        /// </summary>
        static LuaFunction func_SDKInitBack;
        static LuaFunction func_SDKLoginBack;
        static LuaFunction func_SDKLogoutBack;
        static LuaFunction func_SDKRegisterBack;
        static LuaFunction func_SDKChangeAccountBack;
        static LuaFunction func_SDKRechargeBack;
        static LuaFunction func_SDKQuitGameBack;
        static LuaFunction func_SDKCustomBack;
        static LuaFunction func_SDKPushInitBack;
        static LuaFunction func_SDKPushRegisterBack;
        static LuaFunction func_SDKShareStateSend;
        static LuaFunction func_CreateObjectAsyncComplete;
        static LuaFunction func_SetMapData;
        static LuaFunction func_ShowMapComplete;
        static LuaFunction func_MapUpdatePosition;
        static LuaFunction func_MapEnterArea;
        static LuaFunction func_MapExitArea;
        static LuaFunction func_MapShowMovePath;
        static LuaFunction func_MapRemoveMovePathPoint;
        static LuaFunction func_CheckRule;
        static LuaFunction func_CheckMapRule;
        static LuaFunction func_CheckAreaRule;
        static LuaFunction func_EnterArea;
        static LuaFunction func_ExitArea;
        static LuaFunction func_GetCanMovePos;
        static LuaFunction func_OnRoleShowed;
        static LuaFunction func_OnRoleRemoved;

        /// <summary>
        /// Combat and auto-play hooks; several of these are queries whose Lua return value is read
        /// back with CheckBoolean or CheckNumber and returned to the C# caller.
        /// </summary>
        static LuaFunction func_GetSkillUseable;
        static LuaFunction func_UseSkillComplete;
        static LuaFunction func_RoleClickTarget;
        static LuaFunction func_SetRoleFocusIn;
        static LuaFunction func_SetRoleFocusOut;
        static LuaFunction func_PickUpDropFilter;
        static LuaFunction func_PickUpDropRole;
        static LuaFunction func_GetAutoPhysicalSkill;
        static LuaFunction func_GetAutoFightSkill;
        static LuaFunction func_GetAutoFightTarget;
        static LuaFunction func_HandleAutoUseItem;
        static LuaFunction func_HandleAutoUseSkill;
        static LuaFunction func_HandleAutoFightNoTarget;
        static LuaFunction func_HandleIdleState;
        static LuaFunction func_ChangeAutoState;
        static LuaFunction func_HandleTouchDown;
        static LuaFunction func_HandleTouchUp;
        static LuaFunction func_GetCanPickUpDrop;
        static LuaFunction func_CheckDoAutoTask;
        static LuaFunction func_GetBagIsFull;
        static LuaFunction func_GetAutoFightStandOptimize;

        static LuaFunction func_ShowFixedNoticeByLID;

        /// <summary>
        /// Request hooks. C# reduces movement and attack data to plain integers before handing them
        /// over.
        /// </summary>
        static LuaFunction func_SendMapMoveReq;
        static LuaFunction func_SendRoleAtkReq;

        static LuaFunction func_ChatVoiceStopRecordStopEvent;
        static LuaFunction func_ChatVoiceStopUploadFileEvent;
        static LuaFunction func_ChatVoiceStopSpeechStopEvent;
        static LuaFunction func_ChatVoicePlayRecordFinishPlayEvent;
        static LuaFunction func_ChatVoiceSpeechStopEvent;
        static LuaFunction func_ChatVoiceUploadFileEvent;
        static LuaFunction func_ChatVoiceDownLoadFileEvent;


        static LuaFunction func_JoystickOperatorCallback;
        static LuaFunction func_SceneShot;

        /// <summary>
        /// Bound from Lua keys that differ from the field names: the table keys for focus carry no
        /// Event suffix.
        /// </summary>
        static LuaFunction func_OnApplicationGetFocusEvent;
        static LuaFunction func_OnApplicationLoseFocusEvent;
        static LuaFunction func_OnApplicationPause;


        /// <summary>
        /// Binds every field by string key, so each key must match the Lua function name exactly. A
        /// misspelled or absent key leaves its field as whatever GetLuaFunction returns for it, and
        /// a null there silently disables that forwarder. Calling Init again rebinds all fields
        /// from the current table.
        /// </summary>
        public static void Init()
        {
            // The Lua manager must already hold GameLuaInterface; if this returned null, the next
            // line would throw a NullReferenceException and no field would be bound.
            table = Framework.App.luaManager.GetLuaTable("GameLuaInterface");
            func_AppFpsChangedNotify = table.GetLuaFunction("AppFpsChangedNotify");
            func_AppLowFpsNotify = table.GetLuaFunction("AppLowFpsNotify");
            func_AppHighFpsNotify = table.GetLuaFunction("AppHighFpsNotify");

            func_SDKInitBack = table.GetLuaFunction("SDKInitBack");
            func_SDKLoginBack = table.GetLuaFunction("SDKLoginBack");
            func_SDKLogoutBack = table.GetLuaFunction("SDKLogoutBack");
            func_SDKRegisterBack = table.GetLuaFunction("SDKRegisterBack");
            func_SDKChangeAccountBack = table.GetLuaFunction("SDKChangeAccountBack");
            func_SDKRechargeBack = table.GetLuaFunction("SDKRechargeBack");
            func_SDKQuitGameBack = table.GetLuaFunction("SDKQuitGameBack");
            func_SDKCustomBack = table.GetLuaFunction("SDKCustomBack");
            func_SDKPushInitBack = table.GetLuaFunction("SDKPushInitBack");
            func_SDKPushRegisterBack = table.GetLuaFunction("SDKPushRegisterBack");
            func_SDKShareStateSend = table.GetLuaFunction("SDKShareStateSend");
            func_CreateObjectAsyncComplete = table.GetLuaFunction("CreateObjectAsyncComplete");
            // SceneShot is bound among the SDK entries although its field is declared further
            // down; order does not matter here because each assignment stands alone.
            func_SceneShot = table.GetLuaFunction("SceneShot");

            func_SetMapData = table.GetLuaFunction("SetMapData");
            func_ShowMapComplete = table.GetLuaFunction("ShowMapComplete");
            func_MapUpdatePosition = table.GetLuaFunction("MapUpdatePosition");
            func_MapEnterArea = table.GetLuaFunction("MapEnterArea");
            func_MapExitArea = table.GetLuaFunction("MapExitArea");
            func_MapShowMovePath = table.GetLuaFunction("MapShowMovePath");
            func_MapRemoveMovePathPoint = table.GetLuaFunction("MapRemoveMovePathPoint");
            func_CheckRule = table.GetLuaFunction("CheckRule");
            func_CheckMapRule = table.GetLuaFunction("CheckMapRule");
            func_CheckAreaRule = table.GetLuaFunction("CheckAreaRule");
            func_EnterArea = table.GetLuaFunction("EnterArea");
            func_ExitArea = table.GetLuaFunction("ExitArea");
            func_GetCanMovePos = table.GetLuaFunction("GetCanMovePos");
            func_OnRoleShowed = table.GetLuaFunction("OnRoleShowed");
            func_OnRoleRemoved = table.GetLuaFunction("OnRoleRemoved");

            func_GetSkillUseable = table.GetLuaFunction("GetSkillUseable");
            func_UseSkillComplete = table.GetLuaFunction("UseSkillComplete");
            func_RoleClickTarget = table.GetLuaFunction("RoleClickTarget");
            func_SetRoleFocusIn = table.GetLuaFunction("SetRoleFocusIn");
            func_SetRoleFocusOut = table.GetLuaFunction("SetRoleFocusOut");
            func_PickUpDropFilter = table.GetLuaFunction("PickUpDropFilter");
            func_PickUpDropRole = table.GetLuaFunction("PickUpDropRole");
            func_GetAutoPhysicalSkill = table.GetLuaFunction("GetAutoPhysicalSkill");
            func_GetAutoFightSkill = table.GetLuaFunction("GetAutoFightSkill");
            func_GetAutoFightTarget = table.GetLuaFunction("GetAutoFightTarget");
            func_HandleAutoUseItem = table.GetLuaFunction("HandleAutoUseItem");
            func_HandleAutoUseSkill = table.GetLuaFunction("HandleAutoUseSkill");
            func_HandleAutoFightNoTarget = table.GetLuaFunction("HandleAutoFightNoTarget");
            func_HandleIdleState = table.GetLuaFunction("HandleIdleState");
            func_ChangeAutoState = table.GetLuaFunction("ChangeAutoState");
            func_HandleTouchDown = table.GetLuaFunction("HandleTouchDown");
            func_HandleTouchUp = table.GetLuaFunction("HandleTouchUp");
            func_GetCanPickUpDrop = table.GetLuaFunction("GetCanPickUpDrop");
            func_CheckDoAutoTask = table.GetLuaFunction("CheckDoAutoTask");
            func_GetBagIsFull = table.GetLuaFunction("GetBagIsFull");
            func_GetAutoFightStandOptimize = table.GetLuaFunction("GetAutoFightStandOptimize");

            func_ShowFixedNoticeByLID = table.GetLuaFunction("ShowFixedNoticeByLID");

            func_SendMapMoveReq = table.GetLuaFunction("SendMapMoveReq");
            func_SendRoleAtkReq = table.GetLuaFunction("SendRoleAtkReq");

            func_ChatVoiceStopRecordStopEvent = table.GetLuaFunction("ChatVoiceStopRecordStopEvent");
            func_ChatVoiceStopUploadFileEvent = table.GetLuaFunction("ChatVoiceStopUploadFileEvent");
            func_ChatVoiceStopSpeechStopEvent = table.GetLuaFunction("ChatVoiceStopSpeechStopEvent");
            func_ChatVoicePlayRecordFinishPlayEvent = table.GetLuaFunction("ChatVoicePlayRecordFinishPlayEvent");
            func_ChatVoiceSpeechStopEvent = table.GetLuaFunction("ChatVoiceSpeechStopEvent");
            func_ChatVoiceUploadFileEvent = table.GetLuaFunction("ChatVoiceUploadFileEvent");
            func_ChatVoiceDownLoadFileEvent = table.GetLuaFunction("ChatVoiceDownLoadFileEvent");


            func_JoystickOperatorCallback = table.GetLuaFunction("JoystickOperatorCallback");
            // These keys lack the Event suffix that the C# field names carry.
            func_OnApplicationGetFocusEvent = table.GetLuaFunction("OnApplicationGetFocus");
            func_OnApplicationLoseFocusEvent = table.GetLuaFunction("OnApplicationLoseFocus");
            func_OnApplicationPause = table.GetLuaFunction("OnApplicationPause");

        }


        /// <summary>
        /// Pattern shared by the forwarders below: copy the field to a local, return if it is
        /// unbound, then run one protected call with the table followed by the arguments.
        /// </summary>
        public static void AppFpsChangedNotify(string param)
        {
            LuaFunction func = func_AppFpsChangedNotify;
            if (func == null) return;

            // BeginPCall opens the call; every Push until PCall becomes an argument, in push
            // order.
            func.BeginPCall();
            // The table goes first so a colon-style Lua function sees it as self; leaving it out
            // would shift every later argument by one position.
            func.Push(table);
            func.Push(param);
            // PCall runs the Lua function in protected mode; EndPCall then closes the call that
            // BeginPCall opened, and every path past the null check in this method reaches both.
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Same single-string pattern as AppFpsChangedNotify, routed to the low-fps handler.
        /// </summary>
        public static void AppLowFpsNotify(string param)
        {
            LuaFunction func = func_AppLowFpsNotify;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.Push(param);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Same single-string pattern, routed to the high-fps handler.
        /// </summary>
        public static void AppHighFpsNotify(string param)
        {
            LuaFunction func = func_AppHighFpsNotify;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.Push(param);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// SDK result forwarders pass the payload through as one opaque string; nothing here parses
        /// it, so any structure in it is for the Lua side to decode.
        /// </summary>
        public static void SDKInitBack(string param)
        {
            LuaFunction func = func_SDKInitBack;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.Push(param);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Single-string forward of the login result payload.
        /// </summary>
        public static void SDKLoginBack(string param)
        {
            LuaFunction func = func_SDKLoginBack;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.Push(param);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Single-string forward of the logout payload.
        /// </summary>
        public static void SDKLogoutBack(string param)
        {
            LuaFunction func = func_SDKLogoutBack;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.Push(param);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Single-string forward; this and the next few SDK forwarders keep no blank line before
        /// BeginPCall, but the call sequence is the same.
        /// </summary>
        public static void SDKRegisterBack(string param)
        {
            LuaFunction func = func_SDKRegisterBack;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(param);
            func.PCall();
            func.EndPCall();
        }

        public static void SDKChangeAccountBack(string param)
        {
            LuaFunction func = func_SDKChangeAccountBack;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(param);
            func.PCall();
            func.EndPCall();
        }

        public static void SDKRechargeBack(string param)
        {
            LuaFunction func = func_SDKRechargeBack;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(param);
            func.PCall();
            func.EndPCall();
        }

        public static void SDKQuitGameBack(string param)
        {
            LuaFunction func = func_SDKQuitGameBack;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(param);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Catch-all SDK forward; like the others, it passes the string through untouched.
        /// </summary>
        public static void SDKCustomBack(string param)
        {
            LuaFunction func = func_SDKCustomBack;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(param);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Forwards to the field bound from key SDKPushInitBack; the method name omits the SDK
        /// prefix, so a search for one name will not find the other.
        /// </summary>
        public static void PushInitBack(string param)
        {
            LuaFunction func = func_SDKPushInitBack;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.Push(param);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Forwards to the field bound from key SDKPushRegisterBack, under the same shortened
        /// method name scheme as PushInitBack.
        /// </summary>
        public static void PushRegisterBack(string param)
        {
            LuaFunction func = func_SDKPushRegisterBack;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.Push(param);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Pushes only the table, so the Lua handler receives self and no payload.
        /// </summary>
        public static void SDKShareStateSend()
        {
            LuaFunction func = func_SDKShareStateSend;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Pushes id and then obj, so the Lua handler receives (self, id, obj) in that order and
        /// can pair the created FairyGUI object with its id.
        /// </summary>
        public static void CreateObjectAsyncComplete(int id, FairyGUI.GObject obj)
        {
            LuaFunction func = func_CreateObjectAsyncComplete;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.Push(id);
            func.Push(obj);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Hands a captured Texture2D to Lua as a single argument after the table.
        /// </summary>
        public static void SceneShot(Texture2D param)
        {
            LuaFunction func = func_SceneShot;

            if (func == null) return;
            // Logs at error level on every forward. The log comes after the null check, so nothing
            // is logged while the function is unbound.
            Debug.LogError("发送截屏数据");
            func.BeginPCall();
            func.Push(table);
            func.Push(param);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Pushes the map id followed by the MapData object; Lua reads them by position.
        /// </summary>
        public static void SetMapData(int mapID, MapData mapData)
        {
            LuaFunction func = func_SetMapData;
            if (func == null) return;
			
            func.BeginPCall();
            func.Push(table);
            func.Push(mapID);
            func.Push(mapData);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// The coordinates x and y follow mapID in that order; because all three are ints, swapping
        /// any of them would not be caught on either side.
        /// </summary>
        public static void ShowMapComplete(int mapID, int x, int y)
        {
            LuaFunction func = func_ShowMapComplete;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.Push(mapID);
            func.Push(x);
            func.Push(y);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Three ints go in the order x, y, direction; as with ShowMapComplete, a wrong order would
        /// pass silently since every value is a number.
        /// </summary>
        public static void MapUpdatePosition(int x, int y, int direction)
        {
            LuaFunction func = func_MapUpdatePosition;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(x);
            func.Push(y);
            func.Push(direction);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Pushes the MapArea object itself as the only argument after the table.
        /// </summary>
        public static void MapEnterArea(MapArea mapArea)
        {
            LuaFunction func = func_MapEnterArea;
            if (func == null) return;
			
            func.BeginPCall();
            func.Push(table);
            func.Push(mapArea);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Counterpart of MapEnterArea, with the same single MapArea argument.
        /// </summary>
        public static void MapExitArea(MapArea mapArea)
        {
            LuaFunction func = func_MapExitArea;
            if (func == null) return;
			
            func.BeginPCall();
            func.Push(table);
            func.Push(mapArea);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Pushes only the table; the Lua side needs no arguments from C# here.
        /// </summary>
        public static void MapShowMovePath()
        {
            LuaFunction func = func_MapShowMovePath;
            if (func == null) return;
			
            func.BeginPCall();
            func.Push(table);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Pushes the path point as mapX then mapY.
        /// </summary>
        public static void MapRemoveMovePathPoint(int mapX, int mapY)
        {
            LuaFunction func = func_MapRemoveMovePathPoint;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(mapX);
            func.Push(mapY);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Asks Lua whether a rule holds at a map cell. When unbound it returns false, so callers
        /// see a missing handler the same way as a failed rule.
        /// </summary>
        public static bool CheckRule(int mapID, int x, int y, int ruleID, int ruleData)
        {
            LuaFunction func = func_CheckRule;
            if (func == null) return false;
            func.BeginPCall();
            func.Push(table);
            func.Push(mapID);
            func.Push(x);
            func.Push(y);
            func.Push(ruleID);
            func.Push(ruleData);
            func.PCall();
            // The result is read after PCall and before EndPCall, while the return value is still
            // available from the call; CheckBoolean reads it as a bool.
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Map-wide version of CheckRule, with no coordinates; it returns false when unbound.
        /// </summary>
        public static bool CheckMapRule(int mapID, int ruleID, int ruleData)
        {
            LuaFunction func = func_CheckMapRule;
            if (func == null) return false;
            func.BeginPCall();
            func.Push(table);
            func.Push(mapID);
            func.Push(ruleID);
            func.Push(ruleData);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Area version of CheckRule: the area is named by string and pushed between mapID and
        /// ruleID. It returns false when unbound.
        /// </summary>
        public static bool CheckAreaRule(int mapID, string areaName, int ruleID, int ruleData)
        {
            LuaFunction func = func_CheckAreaRule;
            if (func == null) return false;
            func.BeginPCall();
            func.Push(table);
            func.Push(mapID);
            func.Push(areaName);
            func.Push(ruleID);
            func.Push(ruleData);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// The value enterType is pushed last; ExitArea uses the same parameter names and order.
        /// </summary>
        public static void EnterArea(int mapID, string areaName, int enterType)
        {
            LuaFunction func = func_EnterArea;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(mapID);
            func.Push(areaName);
            func.Push(enterType);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Mirrors EnterArea argument for argument, including a parameter named enterType.
        /// </summary>
        public static void ExitArea(int mapID, string areaName, int enterType)
        {
            LuaFunction func = func_ExitArea;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(mapID);
            func.Push(areaName);
            func.Push(enterType);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Returns Vector2.zero when unbound, which looks the same as a real Lua result of (0, 0);
        /// callers cannot tell the two apart from the value alone.
        /// </summary>
        public static Vector2 GetCanMovePos(int x, int y)
        {
            LuaFunction func = func_GetCanMovePos;
            if (func == null) return Vector2.zero;
            func.BeginPCall();
            func.Push(table);
            func.Push(x);
            func.Push(y);
            func.PCall();
            // CheckVector2 reads the return value as a Unity Vector2 before EndPCall closes the
            // call.
            Vector2 ret = func.CheckVector2();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Pushes the Role object and then its id.
        /// </summary>
        public static void OnRoleShowed(Role role, int roleID)
        {
            LuaFunction func = func_OnRoleShowed;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(role);
            func.Push(roleID);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Counterpart of OnRoleShowed, with the same Role and id order.
        /// </summary>
        public static void OnRoleRemoved(Role role, int roleID)
        {
            LuaFunction func = func_OnRoleRemoved;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(role);
            func.Push(roleID);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Seven arguments follow the table in declared order, with the two optional booleans last.
        /// A caller that omits them sends false for unCheckPubCD and true for showNotice. It
        /// returns false when unbound.
        /// </summary>
        public static bool GetSkillUseable(int skillID, int distance, int targetID, float posX, float posY, bool unCheckPubCD = false, bool showNotice = true)
        {
            LuaFunction func = func_GetSkillUseable;
            if (func == null) return false;
            func.BeginPCall();
            func.Push(table);
            func.Push(skillID);
            func.Push(distance);
            func.Push(targetID);
            func.Push(posX);
            func.Push(posY);
            func.Push(unCheckPubCD);
            func.Push(showNotice);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Reports the finished skill by id only.
        /// </summary>
        public static void UseSkillComplete(int skillID)
        {
            LuaFunction func = func_UseSkillComplete;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(skillID);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Forwards the clicked role's id.
        /// </summary>
        public static void RoleClickTarget(int roleID)
        {
            LuaFunction func = func_RoleClickTarget;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(roleID);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// SetRoleFocusIn and SetRoleFocusOut share this single-id shape and differ only in the
        /// bound function.
        /// </summary>
        public static void SetRoleFocusIn(int roleID)
        {
            LuaFunction func = func_SetRoleFocusIn;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(roleID);
            func.PCall();
            func.EndPCall();
        }

        public static void SetRoleFocusOut(int roleID)
        {
            LuaFunction func = func_SetRoleFocusOut;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(roleID);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Boolean query keyed by role id; it returns false when unbound.
        /// </summary>
        public static bool PickUpDropFilter(int roleID)
        {
            LuaFunction func = func_PickUpDropFilter;
            if (func == null) return false;
            func.BeginPCall();
            func.Push(table);
            func.Push(roleID);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Pushes roleID and then the filter flag, passed through unchanged.
        /// </summary>
        public static void PickUpDropRole(int roleID, bool filter)
        {
            LuaFunction func = func_PickUpDropRole;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(roleID);
            func.Push(filter);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Returns a skill number chosen by Lua for the role and target pair, or 0 when unbound.
        /// </summary>
        public static int GetAutoPhysicalSkill(RoleData role, RoleData target)
        {
            LuaFunction func = func_GetAutoPhysicalSkill;
            if (func == null) return 0;
            func.BeginPCall();
            func.Push(table);
            func.Push(role);
            func.Push(target);
            func.PCall();
            // CheckNumber yields a double and the cast truncates toward zero: a Lua return of 3.7
            // becomes 3, and -2.5 becomes -2.
            int num = (int)func.CheckNumber();
            func.EndPCall();
            return num;
        }

        /// <summary>
        /// Same shape and truncation as GetAutoPhysicalSkill, but bound to the auto-fight skill
        /// chooser.
        /// </summary>
        public static int GetAutoFightSkill(RoleData role, RoleData target)
        {
            LuaFunction func = func_GetAutoFightSkill;
            if (func == null) return 0;
            func.BeginPCall();
            func.Push(table);
            func.Push(role);
            func.Push(target);
            func.PCall();
            int num = (int)func.CheckNumber();
            func.EndPCall();
            return num;
        }

        /// <summary>
        /// Pushes only the table. The Lua result comes back truncated to int, and the method gives
        /// 0 when unbound.
        /// </summary>
        public static int GetAutoFightTarget()
        {
            LuaFunction func = func_GetAutoFightTarget;
            if (func == null) return 0;
            func.BeginPCall();
            func.Push(table);
            func.PCall();
            int num = (int)func.CheckNumber();
            func.EndPCall();
            return num;
        }

        /// <summary>
        /// No-result forward with only the table pushed.
        /// </summary>
        public static void HandleAutoUseItem()
        {
            LuaFunction func = func_HandleAutoUseItem;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Unlike HandleAutoUseItem, this one reads a numeric result and truncates it to int; it
        /// gives 0 when unbound.
        /// </summary>
        public static int HandleAutoUseSkill()
        {
            LuaFunction func = func_HandleAutoUseSkill;
            if (func == null) return 0;

            func.BeginPCall();
            func.Push(table);
            func.PCall();
            int num = (int)func.CheckNumber();
            func.EndPCall();
            return num;
        }

        /// <summary>
        /// No-result forward with only the table pushed.
        /// </summary>
        public static void HandleAutoFightNoTarget()
        {
            LuaFunction func = func_HandleAutoFightNoTarget;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// No-result forward with only the table pushed.
        /// </summary>
        public static void HandleIdleState()
        {
            LuaFunction func = func_HandleIdleState;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Forwards the new auto state as a plain int; its meaning is defined on the Lua side.
        /// </summary>
        public static void ChangeAutoState(int autoState)
        {
            LuaFunction func = func_ChangeAutoState;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(autoState);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Pushes the four coordinates as realX, realY, mapX, mapY; HandleTouchUp pushes the same
        /// four in the same order.
        /// </summary>
        public static void HandleTouchDown(int realX, int realY, int mapX, int mapY)
        {
            LuaFunction func = func_HandleTouchDown;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(realX);
            func.Push(realY);
            func.Push(mapX);
            func.Push(mapY);
            func.PCall();
            func.EndPCall();
        }

        public static void HandleTouchUp(int realX, int realY, int mapX, int mapY)
        {
            LuaFunction func = func_HandleTouchUp;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(realX);
            func.Push(realY);
            func.Push(mapX);
            func.Push(mapY);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Returns the Lua result for a map cell truncated to int, or 0 when unbound.
        /// </summary>
        public static int GetCanPickUpDrop(int mapX, int mapY)
        {
            LuaFunction func = func_GetCanPickUpDrop;
            if (func == null) return 0;
            func.BeginPCall();
            func.Push(table);
            func.Push(mapX);
            func.Push(mapY);
            func.PCall();
            int num = (int)func.CheckNumber();
            func.EndPCall();
            return num;
        }

        /// <summary>
        /// Table-only boolean query; it returns false when unbound.
        /// </summary>
        public static bool CheckDoAutoTask()
        {
            LuaFunction func = func_CheckDoAutoTask;
            if (func == null) return false;
            func.BeginPCall();
            func.Push(table);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Table-only boolean query; it returns false when unbound, so a missing handler reads as a
        /// bag that is not full.
        /// </summary>
        public static bool GetBagIsFull()
        {
            LuaFunction func = func_GetBagIsFull;
            if (func == null) return false;
            func.BeginPCall();
            func.Push(table);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Table-only boolean query; it returns false when unbound.
        /// </summary>
        public static bool GetAutoFightStandOptimize()
        {
            LuaFunction func = func_GetAutoFightStandOptimize;
            if (func == null) return false;
            func.BeginPCall();
            func.Push(table);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Takes a variable number of strings after the id, so one forwarder serves notices with
        /// any number of fill-in values.
        /// </summary>
        public static void ShowFixedNoticeByLID(int id, params string[] param)
        {
            LuaFunction func = func_ShowFixedNoticeByLID;
            if (func == null) return;
            func.BeginPCall();
            func.Push(table);
            func.Push(id);
            // Each string becomes its own argument, so Lua receives (self, id, s1, s2, ...). With
            // no extra strings, only the table and id are pushed.
            for (int i = 0; i < param.Length; ++i)
            {
                func.Push(param[i]);
            }
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Pushes x, y, tx and ty, then the move type as an int.
        /// </summary>
        public static void SendMapMoveReq(int x, int y, int tx, int ty, bool isWalk)
        {
            LuaFunction func = func_SendMapMoveReq;
            if (func == null) return;

            //isWalk true为行走 false为奔跑
            int walkType = (int)(isWalk ? EnumMoveType.walk : EnumMoveType.run);

            func.BeginPCall();
            func.Push(table);
            func.Push(x);
            func.Push(y);
            func.Push(tx);
            func.Push(ty);
            // The value walkType is the integer behind EnumMoveType.walk or EnumMoveType.run, and
            // that number is what Lua receives; renumbering that enum changes the request.
            func.Push(walkType);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Reduces an attack request to four integers for the function bound from key
        /// SendRoleAtkReq: skill category, direction, resolved target type, and one parameter whose
        /// meaning depends on that type.
        /// </summary>
        public static void SendRoleAtrReq(
            int skillCategory,
            Framework.ActionDirection direction,
            int targetID,
            Framework.MapPos pos,
            EnumTargetSelect targetType
            )
        {
            LuaFunction func = func_SendRoleAtkReq;
            if (func == null) return;

            // The looked-up skill is used only to resolve a none target type.
            SkillData skill = GameModels.skill.GetSkillByCategory(skillCategory);


            // A request marked none takes its real targeting mode from the skill's own
            // targetSelect, so the type sent to the script is the skill's mode, not none. This
            // lookup happens before the switch so the parameter below is chosen from the resolved
            // type.
            if (targetType == EnumTargetSelect.none)
                targetType = (EnumTargetSelect)skill.targetSelect;

            // Target types not listed in the switch, including a none that the skill also resolves
            // to none, send 0 as the parameter.
            int param = 0;
            // Chooses the single integer parameter from the resolved type: the target id for
            // target, a packed position for pos, and the direction for dir.
            switch (targetType)
            {
                case EnumTargetSelect.target:
                    param = targetID;
                    break;
                case EnumTargetSelect.pos:
                    // Shift binds tighter than OR, so x goes into the high bits and y into the low
                    // 16. For example, pos (3, 5) gives 3 << 16 = 196608, and 196608 | 5 = 196613.
                    // Lua can split this back only while y stays within 0..65535 and x fits the
                    // remaining bits.
                    param = pos.x << 16 | pos.y;
                    break;
                case EnumTargetSelect.dir:
                    // For dir, the direction is sent twice: once here as param and once as its own
                    // argument below.
                    param = (int)direction;
                    break;
            }

            func.BeginPCall();
            func.Push(table);
            func.Push(skillCategory);
            // Direction is always pushed as its own argument, whatever the target type.
            func.Push((int)direction);
            // Pushes the resolved type, not the caller's original value, so a none request reaches
            // Lua as the skill's own targeting mode.
            func.Push((int)targetType);
            func.Push(param);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Pushes time, file path, result code and message, in that order.
        /// </summary>
        public static void ChatVoiceStopRecordStopEvent(int time, string strfilePath, int result, string msg)
        {
            LuaFunction func = func_ChatVoiceStopRecordStopEvent;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.Push(time);
            func.Push(strfilePath);
            func.Push(result);
            func.Push(msg);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Pushes the file URL first and the result code second, the reverse of most voice events,
        /// which lead with the result.
        /// </summary>
        public static void ChatVoiceStopUploadFileEvent(string fileUrl, int result, string msg)
        {
            LuaFunction func = func_ChatVoiceStopUploadFileEvent;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.Push(fileUrl);
            func.Push(result);
            func.Push(msg);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Order is result, url, text; ChatVoiceSpeechStopEvent below uses a different order for
        /// similar values.
        /// </summary>
        public static void ChatVoiceStopSpeechStopEvent(int result, string url, string text)
        {
            LuaFunction func = func_ChatVoiceStopSpeechStopEvent;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.Push(result);
            func.Push(url);
            func.Push(text);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Forwards only the result code.
        /// </summary>
        public static void ChatVoicePlayRecordFinishPlayEvent(int result)
        {
            LuaFunction func = func_ChatVoicePlayRecordFinishPlayEvent;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.Push(result);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Order is result, msg, text, url. Unlike ChatVoiceStopSpeechStopEvent, url comes last, so
        /// the two Lua handlers must read positions differently.
        /// </summary>
        public static void ChatVoiceSpeechStopEvent(int result, string msg, string text, string url)
        {
            LuaFunction func = func_ChatVoiceSpeechStopEvent;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.Push(result);
            func.Push(msg);
            func.Push(text);
            func.Push(url);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Five values, with the percentage pushed last after the file id and URL.
        /// </summary>
        public static void ChatVoiceUploadFileEvent(int result, string msg, string fileID, string fileUrl, int percent)
        {
            LuaFunction func = func_ChatVoiceUploadFileEvent;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.Push(result);
            func.Push(msg);
            func.Push(fileID);
            func.Push(fileUrl);
            func.Push(percent);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Same five-slot shape as the upload event, but with fileName in the third slot and fileID
        /// in the fourth.
        /// </summary>
        public static void ChatVoiceDownLoadFileEvent(int result, string msg, string fileName, string fileID, int percent)
        {
            LuaFunction func = func_ChatVoiceDownLoadFileEvent;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.Push(result);
            func.Push(msg);
            func.Push(fileName);
            func.Push(fileID);
            func.Push(percent);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Unlike most forwarders, it pushes nothing, not even the table, so the Lua function is
        /// called with no arguments.
        /// </summary>
        public static void JoystickOperatorCallback()
        {
            LuaFunction func = func_JoystickOperatorCallback;
            if (func == null) return;

            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }


        /// <summary>
        /// Pushes nothing, like JoystickOperatorCallback, so the Lua handler gets no self.
        /// </summary>
        public static void OnApplicationGetFocus()
        {
            LuaFunction func = func_OnApplicationGetFocusEvent;
            if (func == null) return;

            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Pushes nothing, matching OnApplicationGetFocus.
        /// </summary>
        public static void OnApplicationLoseFocus()
        {
            LuaFunction func = func_OnApplicationLoseFocusEvent;
            if (func == null) return;

            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Pushes the table and the pause flag, unlike the focus forwarders above, which push
        /// nothing.
        /// </summary>
        public static void OnApplicationPause(bool pause)
        {
            LuaFunction func = func_OnApplicationPause;
            if (func == null) return;

            func.BeginPCall();
            func.Push(table);
            func.Push(pause);
            func.PCall();
            func.EndPCall();

        }
    }
}

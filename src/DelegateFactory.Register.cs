/*
 * Registers 63 delegate types with the members of factory, in four registries. The same types
 * appear in the same order in four blocks. First, dict is keyed by each runtime Type and maps it
 * to a DelegateCreate wrapped around a factory member. Then DelegateTraits<T>.Init receives the
 * same member for each closed type, TypeTraits<T>.Init receives a Check_ member, and
 * StackTraits<T>.Push is assigned a Push_ member. Adding a delegate type therefore means adding
 * one line to each of the four blocks, using member names that follow one naming rule.
 */
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Makes four passes over one list of delegate types: one fills dict, keyed by Type, and three
    /// set static members of generic classes closed over each type. dict is cleared first and every
    /// later step repeats the same Init calls and assignments. A second call therefore ends with
    /// the same dict entries as the first, not doubled ones.
    /// </summary>
    public static void Register()
    {
        // Every following dict line uses Add rather than an indexer assignment. This Clear is what
        // lets a repeat call start from an empty table instead of meeting all 63 type keys already
        // present.
        dict.Clear();
        // Each entry pairs the Type from typeof with a DelegateCreate around the factory member of
        // the same shape, so code that only holds a Type at run time can find its entry. The
        // member name is the full type name with dots turned into underscores: System.Action
        // becomes System_Action. The global:: prefix resolves each name from the root namespace,
        // so a nested namespace or class named System, UnityEngine or FairyGUI in scope cannot
        // capture it.
        dict.Add(typeof(global::System.Action), new DelegateCreate(factory.System_Action));
        // UnityAction gets its own entry even though, like System.Action, it takes no arguments
        // and returns nothing. The runtime treats two delegate types with the same signature as
        // different types, so looking up typeof(UnityAction) never finds the System.Action entry.
        dict.Add(typeof(global::UnityEngine.Events.UnityAction), new DelegateCreate(factory.UnityEngine_Events_UnityAction));
        // Closed generic types are keys in their own right: Predicate<Int32> and Action<Int32> are
        // separate entries, and a Predicate<Int64> would match neither. Built-in type arguments
        // use their C# keyword in the member name, so System.Int32 appears as int in
        // System_Predicate_int.
        dict.Add(typeof(global::System.Predicate<System.Int32>), new DelegateCreate(factory.System_Predicate_int));
        dict.Add(typeof(global::System.Action<System.Int32>), new DelegateCreate(factory.System_Action_int));
        // System.Single is written as float in the member name, giving System_Action_float. Later
        // lines write System.String as string the same way.
        dict.Add(typeof(global::System.Action<System.Single>), new DelegateCreate(factory.System_Action_float));
        // Several type arguments are appended in declaration order: Action<String,String> maps to
        // System_Action_string_string, and Action<String,Single> below maps to
        // System_Action_string_float. The order is part of the type, so Action<Single,String>
        // would be another key, needing a member named System_Action_float_string.
        dict.Add(typeof(global::System.Action<System.String,System.String>), new DelegateCreate(factory.System_Action_string_string));
        dict.Add(typeof(global::System.Action<System.String,System.Single>), new DelegateCreate(factory.System_Action_string_float));
        // Comparison<Int32> takes two ints and returns an int, while Func<Int32,Int32> below takes
        // one and returns one. The Func member lists the return type last, as the type argument
        // list does, giving System_Func_int_int.
        dict.Add(typeof(global::System.Comparison<System.Int32>), new DelegateCreate(factory.System_Comparison_int));
        dict.Add(typeof(global::System.Func<System.Int32,System.Int32>), new DelegateCreate(factory.System_Func_int_int));
        // A delegate nested in a class keeps that class in its member name:
        // UnityEngine.Camera.CameraCallback becomes UnityEngine_Camera_CameraCallback. The class
        // segment is treated like a namespace segment, so a namespace-level
        // UnityEngine.CameraCallback would map to a different member, UnityEngine_CameraCallback.
        dict.Add(typeof(global::UnityEngine.Camera.CameraCallback), new DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        dict.Add(typeof(global::UnityEngine.Application.LowMemoryCallback), new DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
        dict.Add(typeof(global::UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        dict.Add(typeof(global::UnityEngine.Application.LogCallback), new DelegateCreate(factory.UnityEngine_Application_LogCallback));
        // The AudioClip callbacks follow the same nested-type rule as the Application ones above:
        // AudioClip.PCMReaderCallback becomes UnityEngine_AudioClip_PCMReaderCallback, and its
        // set-position sibling gets a member of its own.
        dict.Add(typeof(global::UnityEngine.AudioClip.PCMReaderCallback), new DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        dict.Add(typeof(global::UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        // Digits in a type name are kept as they stand: EventCallback1 and EventCallback0 are
        // distinct delegate types, each with a member of its own.
        dict.Add(typeof(global::FairyGUI.EventCallback1), new DelegateCreate(factory.FairyGUI_EventCallback1));
        dict.Add(typeof(global::FairyGUI.EventCallback0), new DelegateCreate(factory.FairyGUI_EventCallback0));
        dict.Add(typeof(global::FairyGUI.ListItemRenderer), new DelegateCreate(factory.FairyGUI_ListItemRenderer));
        dict.Add(typeof(global::FairyGUI.ListItemProvider), new DelegateCreate(factory.FairyGUI_ListItemProvider));
        dict.Add(typeof(global::FairyGUI.PlayCompleteCallback), new DelegateCreate(factory.FairyGUI_PlayCompleteCallback));
        dict.Add(typeof(global::FairyGUI.TransitionHook), new DelegateCreate(factory.FairyGUI_TransitionHook));
        // LoadResource and CreateObjectCallback are nested in UIPackage, and InitCallbackDelegate
        // below is nested in GObjectPool. Each therefore carries its declaring class in the member
        // name, between FairyGUI and the type.
        dict.Add(typeof(global::FairyGUI.UIPackage.LoadResource), new DelegateCreate(factory.FairyGUI_UIPackage_LoadResource));
        dict.Add(typeof(global::FairyGUI.UIPackage.CreateObjectCallback), new DelegateCreate(factory.FairyGUI_UIPackage_CreateObjectCallback));
        dict.Add(typeof(global::FairyGUI.GObjectPool.InitCallbackDelegate), new DelegateCreate(factory.FairyGUI_GObjectPool_InitCallbackDelegate));
        // FairyGUI.TimerCallback and Framework.TimerCallback further down share a short name but
        // are different types. Keeping the namespace in every member name gives
        // FairyGUI_TimerCallback and Framework_TimerCallback, so the two keys never point at the
        // same member.
        dict.Add(typeof(global::FairyGUI.TimerCallback), new DelegateCreate(factory.FairyGUI_TimerCallback));
        dict.Add(typeof(global::FairyGUI.GTweenCallback), new DelegateCreate(factory.FairyGUI_GTweenCallback));
        dict.Add(typeof(global::FairyGUI.GTweenCallback1), new DelegateCreate(factory.FairyGUI_GTweenCallback1));
        // A type argument from another namespace keeps that namespace: Predicate<FairyGUI.GObject>
        // becomes System_Predicate_FairyGUI_GObject. The Predicate, Action and Comparison trio
        // over one element type recurs below for Framework.LoadItem, Game.Role, String and
        // Game.MapArea, each time as three separate keys.
        dict.Add(typeof(global::System.Predicate<FairyGUI.GObject>), new DelegateCreate(factory.System_Predicate_FairyGUI_GObject));
        dict.Add(typeof(global::System.Action<FairyGUI.GObject>), new DelegateCreate(factory.System_Action_FairyGUI_GObject));
        dict.Add(typeof(global::System.Comparison<FairyGUI.GObject>), new DelegateCreate(factory.System_Comparison_FairyGUI_GObject));
        dict.Add(typeof(global::FairyGUI.ButtonPlaySoundDelegate), new DelegateCreate(factory.FairyGUI_ButtonPlaySoundDelegate));
        dict.Add(typeof(global::FairyGUI.UIConfig.SoundLoader), new DelegateCreate(factory.FairyGUI_UIConfig_SoundLoader));
        dict.Add(typeof(global::System.Predicate<Framework.LoadItem>), new DelegateCreate(factory.System_Predicate_Framework_LoadItem));
        dict.Add(typeof(global::System.Action<Framework.LoadItem>), new DelegateCreate(factory.System_Action_Framework_LoadItem));
        dict.Add(typeof(global::System.Comparison<Framework.LoadItem>), new DelegateCreate(factory.System_Comparison_Framework_LoadItem));
        // Action<LuaSocketClient> and Action<LuaSocketClient,Int32> on the next line are unrelated
        // types, because the argument count is part of the type. The two-argument one gains a
        // trailing _int in its member name.
        dict.Add(typeof(global::System.Action<Framework.LuaSocketClient>), new DelegateCreate(factory.System_Action_Framework_LuaSocketClient));
        dict.Add(typeof(global::System.Action<Framework.LuaSocketClient,System.Int32>), new DelegateCreate(factory.System_Action_Framework_LuaSocketClient_int));
        dict.Add(typeof(global::System.Action<Framework.AudioPlayer>), new DelegateCreate(factory.System_Action_Framework_AudioPlayer));
        dict.Add(typeof(global::Framework.LoadCallback), new DelegateCreate(factory.Framework_LoadCallback));
        dict.Add(typeof(global::Framework.LoadQueueCallback), new DelegateCreate(factory.Framework_LoadQueueCallback));
        dict.Add(typeof(global::System.Action<Framework.ILoader>), new DelegateCreate(factory.System_Action_Framework_ILoader));
        // CheckAutoClearDelegate is one of the registered delegate types; the Check at the start
        // of its own name is not the registry prefix. The TypeTraits pass below therefore names
        // its member Check_Framework_CheckAutoClearDelegate, with the prefix added in front as for
        // every other type.
        dict.Add(typeof(global::Framework.CheckAutoClearDelegate), new DelegateCreate(factory.Framework_CheckAutoClearDelegate));
        dict.Add(typeof(global::Framework.EventDelegate), new DelegateCreate(factory.Framework_EventDelegate));
        dict.Add(typeof(global::System.Action<Framework.AudioItem>), new DelegateCreate(factory.System_Action_Framework_AudioItem));
        dict.Add(typeof(global::Framework.TimerCallback), new DelegateCreate(factory.Framework_TimerCallback));
        dict.Add(typeof(global::Framework.LogCallbackHandler), new DelegateCreate(factory.Framework_LogCallbackHandler));
        // Struct type arguments follow the same rule as classes: both Vector2 arguments are
        // spelled out with their namespace, giving
        // System_Action_UnityEngine_Vector2_UnityEngine_Vector2.
        dict.Add(typeof(global::System.Action<UnityEngine.Vector2,UnityEngine.Vector2>), new DelegateCreate(factory.System_Action_UnityEngine_Vector2_UnityEngine_Vector2));
        dict.Add(typeof(global::Framework.TouchHandle), new DelegateCreate(factory.Framework_TouchHandle));
        // Action<Single,Single> is a key separate from Action<Single> above, because the argument
        // count is part of the type.
        dict.Add(typeof(global::System.Action<System.Single,System.Single>), new DelegateCreate(factory.System_Action_float_float));
        dict.Add(typeof(global::Framework.HttpRequestCallback), new DelegateCreate(factory.Framework_HttpRequestCallback));
        // Each dot in a multi-part namespace such as DG.Tweening is replaced, so TweenCallback
        // maps to DG_Tweening_TweenCallback.
        dict.Add(typeof(global::DG.Tweening.TweenCallback), new DelegateCreate(factory.DG_Tweening_TweenCallback));
        dict.Add(typeof(global::System.Action<Game.Role>), new DelegateCreate(factory.System_Action_Game_Role));
        dict.Add(typeof(global::System.Predicate<Game.Role>), new DelegateCreate(factory.System_Predicate_Game_Role));
        dict.Add(typeof(global::System.Comparison<Game.Role>), new DelegateCreate(factory.System_Comparison_Game_Role));
        dict.Add(typeof(global::System.Action<Game.Effect>), new DelegateCreate(factory.System_Action_Game_Effect));
        dict.Add(typeof(global::System.Action<Game.Effect3D>), new DelegateCreate(factory.System_Action_Game_Effect3D));
        // WaitCallback lives in System.Threading, so all three segments appear in the name:
        // System_Threading_WaitCallback.
        dict.Add(typeof(global::System.Threading.WaitCallback), new DelegateCreate(factory.System_Threading_WaitCallback));
        dict.Add(typeof(global::System.Predicate<System.String>), new DelegateCreate(factory.System_Predicate_string));
        dict.Add(typeof(global::System.Action<System.String>), new DelegateCreate(factory.System_Action_string));
        dict.Add(typeof(global::System.Comparison<System.String>), new DelegateCreate(factory.System_Comparison_string));
        // The Game.MapArea trio closes the list. Its element type carries Game_ after the
        // delegate's own System_ prefix, as in System_Predicate_Game_MapArea.
        dict.Add(typeof(global::System.Predicate<Game.MapArea>), new DelegateCreate(factory.System_Predicate_Game_MapArea));
        dict.Add(typeof(global::System.Action<Game.MapArea>), new DelegateCreate(factory.System_Action_Game_MapArea));
        // This is the last dict entry. A new delegate type added here also needs a line in each of
        // the three blocks below. Keeping the same position in each block keeps the four lists
        // comparable line by line.
        dict.Add(typeof(global::System.Comparison<Game.MapArea>), new DelegateCreate(factory.System_Comparison_Game_MapArea));
        // The second pass hands the same members to DelegateTraits closed over each type. Here the
        // type is fixed by the generic argument at compile time rather than looked up through a
        // Type. Each closed form, such as DelegateTraits<System.Action>, is a separate class with
        // its own static state, so one Init call leaves every other type untouched. The method
        // group is passed without a DelegateCreate wrapper and is converted to whatever parameter
        // type Init declares.
        DelegateTraits<global::System.Action>.Init(factory.System_Action);
        // Each line here names the same member as the dict line for that type. If the two
        // differed, code reaching a type through its Type key and code reaching it through
        // DelegateTraits would be handed different members.
        DelegateTraits<global::UnityEngine.Events.UnityAction>.Init(factory.UnityEngine_Events_UnityAction);
        DelegateTraits<global::System.Predicate<System.Int32>>.Init(factory.System_Predicate_int);
        DelegateTraits<global::System.Action<System.Int32>>.Init(factory.System_Action_int);
        DelegateTraits<global::System.Action<System.Single>>.Init(factory.System_Action_float);
        DelegateTraits<global::System.Action<System.String,System.String>>.Init(factory.System_Action_string_string);
        DelegateTraits<global::System.Action<System.String,System.Single>>.Init(factory.System_Action_string_float);
        DelegateTraits<global::System.Comparison<System.Int32>>.Init(factory.System_Comparison_int);
        DelegateTraits<global::System.Func<System.Int32,System.Int32>>.Init(factory.System_Func_int_int);
        DelegateTraits<global::UnityEngine.Camera.CameraCallback>.Init(factory.UnityEngine_Camera_CameraCallback);
        DelegateTraits<global::UnityEngine.Application.LowMemoryCallback>.Init(factory.UnityEngine_Application_LowMemoryCallback);
        DelegateTraits<global::UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.UnityEngine_Application_AdvertisingIdentifierCallback);
        DelegateTraits<global::UnityEngine.Application.LogCallback>.Init(factory.UnityEngine_Application_LogCallback);
        DelegateTraits<global::UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.UnityEngine_AudioClip_PCMReaderCallback);
        DelegateTraits<global::UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.UnityEngine_AudioClip_PCMSetPositionCallback);
        DelegateTraits<global::FairyGUI.EventCallback1>.Init(factory.FairyGUI_EventCallback1);
        DelegateTraits<global::FairyGUI.EventCallback0>.Init(factory.FairyGUI_EventCallback0);
        DelegateTraits<global::FairyGUI.ListItemRenderer>.Init(factory.FairyGUI_ListItemRenderer);
        DelegateTraits<global::FairyGUI.ListItemProvider>.Init(factory.FairyGUI_ListItemProvider);
        DelegateTraits<global::FairyGUI.PlayCompleteCallback>.Init(factory.FairyGUI_PlayCompleteCallback);
        DelegateTraits<global::FairyGUI.TransitionHook>.Init(factory.FairyGUI_TransitionHook);
        DelegateTraits<global::FairyGUI.UIPackage.LoadResource>.Init(factory.FairyGUI_UIPackage_LoadResource);
        DelegateTraits<global::FairyGUI.UIPackage.CreateObjectCallback>.Init(factory.FairyGUI_UIPackage_CreateObjectCallback);
        DelegateTraits<global::FairyGUI.GObjectPool.InitCallbackDelegate>.Init(factory.FairyGUI_GObjectPool_InitCallbackDelegate);
        // FairyGUI.TimerCallback here and Framework.TimerCallback further down close
        // DelegateTraits over different types. Their Init calls reach two distinct classes and do
        // not overwrite one another despite the shared short name.
        DelegateTraits<global::FairyGUI.TimerCallback>.Init(factory.FairyGUI_TimerCallback);
        DelegateTraits<global::FairyGUI.GTweenCallback>.Init(factory.FairyGUI_GTweenCallback);
        DelegateTraits<global::FairyGUI.GTweenCallback1>.Init(factory.FairyGUI_GTweenCallback1);
        DelegateTraits<global::System.Predicate<FairyGUI.GObject>>.Init(factory.System_Predicate_FairyGUI_GObject);
        DelegateTraits<global::System.Action<FairyGUI.GObject>>.Init(factory.System_Action_FairyGUI_GObject);
        DelegateTraits<global::System.Comparison<FairyGUI.GObject>>.Init(factory.System_Comparison_FairyGUI_GObject);
        DelegateTraits<global::FairyGUI.ButtonPlaySoundDelegate>.Init(factory.FairyGUI_ButtonPlaySoundDelegate);
        DelegateTraits<global::FairyGUI.UIConfig.SoundLoader>.Init(factory.FairyGUI_UIConfig_SoundLoader);
        DelegateTraits<global::System.Predicate<Framework.LoadItem>>.Init(factory.System_Predicate_Framework_LoadItem);
        DelegateTraits<global::System.Action<Framework.LoadItem>>.Init(factory.System_Action_Framework_LoadItem);
        DelegateTraits<global::System.Comparison<Framework.LoadItem>>.Init(factory.System_Comparison_Framework_LoadItem);
        DelegateTraits<global::System.Action<Framework.LuaSocketClient>>.Init(factory.System_Action_Framework_LuaSocketClient);
        DelegateTraits<global::System.Action<Framework.LuaSocketClient,System.Int32>>.Init(factory.System_Action_Framework_LuaSocketClient_int);
        DelegateTraits<global::System.Action<Framework.AudioPlayer>>.Init(factory.System_Action_Framework_AudioPlayer);
        DelegateTraits<global::Framework.LoadCallback>.Init(factory.Framework_LoadCallback);
        DelegateTraits<global::Framework.LoadQueueCallback>.Init(factory.Framework_LoadQueueCallback);
        DelegateTraits<global::System.Action<Framework.ILoader>>.Init(factory.System_Action_Framework_ILoader);
        DelegateTraits<global::Framework.CheckAutoClearDelegate>.Init(factory.Framework_CheckAutoClearDelegate);
        DelegateTraits<global::Framework.EventDelegate>.Init(factory.Framework_EventDelegate);
        DelegateTraits<global::System.Action<Framework.AudioItem>>.Init(factory.System_Action_Framework_AudioItem);
        DelegateTraits<global::Framework.TimerCallback>.Init(factory.Framework_TimerCallback);
        DelegateTraits<global::Framework.LogCallbackHandler>.Init(factory.Framework_LogCallbackHandler);
        DelegateTraits<global::System.Action<UnityEngine.Vector2,UnityEngine.Vector2>>.Init(factory.System_Action_UnityEngine_Vector2_UnityEngine_Vector2);
        DelegateTraits<global::Framework.TouchHandle>.Init(factory.Framework_TouchHandle);
        DelegateTraits<global::System.Action<System.Single,System.Single>>.Init(factory.System_Action_float_float);
        DelegateTraits<global::Framework.HttpRequestCallback>.Init(factory.Framework_HttpRequestCallback);
        DelegateTraits<global::DG.Tweening.TweenCallback>.Init(factory.DG_Tweening_TweenCallback);
        // Each type in the Game.Role trio is its own closed DelegateTraits class, so calling Init
        // for Action<Game.Role> does nothing for Predicate<Game.Role> or Comparison<Game.Role>.
        DelegateTraits<global::System.Action<Game.Role>>.Init(factory.System_Action_Game_Role);
        DelegateTraits<global::System.Predicate<Game.Role>>.Init(factory.System_Predicate_Game_Role);
        DelegateTraits<global::System.Comparison<Game.Role>>.Init(factory.System_Comparison_Game_Role);
        DelegateTraits<global::System.Action<Game.Effect>>.Init(factory.System_Action_Game_Effect);
        DelegateTraits<global::System.Action<Game.Effect3D>>.Init(factory.System_Action_Game_Effect3D);
        DelegateTraits<global::System.Threading.WaitCallback>.Init(factory.System_Threading_WaitCallback);
        DelegateTraits<global::System.Predicate<System.String>>.Init(factory.System_Predicate_string);
        DelegateTraits<global::System.Action<System.String>>.Init(factory.System_Action_string);
        DelegateTraits<global::System.Comparison<System.String>>.Init(factory.System_Comparison_string);
        DelegateTraits<global::System.Predicate<Game.MapArea>>.Init(factory.System_Predicate_Game_MapArea);
        DelegateTraits<global::System.Action<Game.MapArea>>.Init(factory.System_Action_Game_MapArea);
        DelegateTraits<global::System.Comparison<Game.MapArea>>.Init(factory.System_Comparison_Game_MapArea);
        // The third pass gives TypeTraits<T> the Check_ member for each type. Its name is the
        // matching dict member with Check_ in front, so System_Action becomes Check_System_Action.
        // The list and its order match the two blocks above.
        TypeTraits<global::System.Action>.Init(factory.Check_System_Action);
        TypeTraits<global::UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);
        // For a generic type the prefix goes before the whole name, so Predicate<Int32> uses
        // Check_System_Predicate_int; it is not inserted before the type arguments.
        TypeTraits<global::System.Predicate<System.Int32>>.Init(factory.Check_System_Predicate_int);
        TypeTraits<global::System.Action<System.Int32>>.Init(factory.Check_System_Action_int);
        TypeTraits<global::System.Action<System.Single>>.Init(factory.Check_System_Action_float);
        TypeTraits<global::System.Action<System.String,System.String>>.Init(factory.Check_System_Action_string_string);
        TypeTraits<global::System.Action<System.String,System.Single>>.Init(factory.Check_System_Action_string_float);
        TypeTraits<global::System.Comparison<System.Int32>>.Init(factory.Check_System_Comparison_int);
        TypeTraits<global::System.Func<System.Int32,System.Int32>>.Init(factory.Check_System_Func_int_int);
        TypeTraits<global::UnityEngine.Camera.CameraCallback>.Init(factory.Check_UnityEngine_Camera_CameraCallback);
        TypeTraits<global::UnityEngine.Application.LowMemoryCallback>.Init(factory.Check_UnityEngine_Application_LowMemoryCallback);
        TypeTraits<global::UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback);
        TypeTraits<global::UnityEngine.Application.LogCallback>.Init(factory.Check_UnityEngine_Application_LogCallback);
        TypeTraits<global::UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMReaderCallback);
        TypeTraits<global::UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback);
        TypeTraits<global::FairyGUI.EventCallback1>.Init(factory.Check_FairyGUI_EventCallback1);
        TypeTraits<global::FairyGUI.EventCallback0>.Init(factory.Check_FairyGUI_EventCallback0);
        TypeTraits<global::FairyGUI.ListItemRenderer>.Init(factory.Check_FairyGUI_ListItemRenderer);
        TypeTraits<global::FairyGUI.ListItemProvider>.Init(factory.Check_FairyGUI_ListItemProvider);
        TypeTraits<global::FairyGUI.PlayCompleteCallback>.Init(factory.Check_FairyGUI_PlayCompleteCallback);
        TypeTraits<global::FairyGUI.TransitionHook>.Init(factory.Check_FairyGUI_TransitionHook);
        TypeTraits<global::FairyGUI.UIPackage.LoadResource>.Init(factory.Check_FairyGUI_UIPackage_LoadResource);
        TypeTraits<global::FairyGUI.UIPackage.CreateObjectCallback>.Init(factory.Check_FairyGUI_UIPackage_CreateObjectCallback);
        TypeTraits<global::FairyGUI.GObjectPool.InitCallbackDelegate>.Init(factory.Check_FairyGUI_GObjectPool_InitCallbackDelegate);
        // As in the other passes, FairyGUI.TimerCallback gets Check_FairyGUI_TimerCallback here
        // and Framework.TimerCallback gets Check_Framework_TimerCallback below, one for each
        // closed TypeTraits class.
        TypeTraits<global::FairyGUI.TimerCallback>.Init(factory.Check_FairyGUI_TimerCallback);
        TypeTraits<global::FairyGUI.GTweenCallback>.Init(factory.Check_FairyGUI_GTweenCallback);
        TypeTraits<global::FairyGUI.GTweenCallback1>.Init(factory.Check_FairyGUI_GTweenCallback1);
        TypeTraits<global::System.Predicate<FairyGUI.GObject>>.Init(factory.Check_System_Predicate_FairyGUI_GObject);
        TypeTraits<global::System.Action<FairyGUI.GObject>>.Init(factory.Check_System_Action_FairyGUI_GObject);
        TypeTraits<global::System.Comparison<FairyGUI.GObject>>.Init(factory.Check_System_Comparison_FairyGUI_GObject);
        TypeTraits<global::FairyGUI.ButtonPlaySoundDelegate>.Init(factory.Check_FairyGUI_ButtonPlaySoundDelegate);
        // SoundLoader is nested in UIConfig, so its Check_ name places UIConfig between the
        // namespace and the type: Check_FairyGUI_UIConfig_SoundLoader.
        TypeTraits<global::FairyGUI.UIConfig.SoundLoader>.Init(factory.Check_FairyGUI_UIConfig_SoundLoader);
        TypeTraits<global::System.Predicate<Framework.LoadItem>>.Init(factory.Check_System_Predicate_Framework_LoadItem);
        TypeTraits<global::System.Action<Framework.LoadItem>>.Init(factory.Check_System_Action_Framework_LoadItem);
        TypeTraits<global::System.Comparison<Framework.LoadItem>>.Init(factory.Check_System_Comparison_Framework_LoadItem);
        TypeTraits<global::System.Action<Framework.LuaSocketClient>>.Init(factory.Check_System_Action_Framework_LuaSocketClient);
        TypeTraits<global::System.Action<Framework.LuaSocketClient,System.Int32>>.Init(factory.Check_System_Action_Framework_LuaSocketClient_int);
        TypeTraits<global::System.Action<Framework.AudioPlayer>>.Init(factory.Check_System_Action_Framework_AudioPlayer);
        TypeTraits<global::Framework.LoadCallback>.Init(factory.Check_Framework_LoadCallback);
        TypeTraits<global::Framework.LoadQueueCallback>.Init(factory.Check_Framework_LoadQueueCallback);
        TypeTraits<global::System.Action<Framework.ILoader>>.Init(factory.Check_System_Action_Framework_ILoader);
        TypeTraits<global::Framework.CheckAutoClearDelegate>.Init(factory.Check_Framework_CheckAutoClearDelegate);
        TypeTraits<global::Framework.EventDelegate>.Init(factory.Check_Framework_EventDelegate);
        TypeTraits<global::System.Action<Framework.AudioItem>>.Init(factory.Check_System_Action_Framework_AudioItem);
        TypeTraits<global::Framework.TimerCallback>.Init(factory.Check_Framework_TimerCallback);
        TypeTraits<global::Framework.LogCallbackHandler>.Init(factory.Check_Framework_LogCallbackHandler);
        TypeTraits<global::System.Action<UnityEngine.Vector2,UnityEngine.Vector2>>.Init(factory.Check_System_Action_UnityEngine_Vector2_UnityEngine_Vector2);
        TypeTraits<global::Framework.TouchHandle>.Init(factory.Check_Framework_TouchHandle);
        TypeTraits<global::System.Action<System.Single,System.Single>>.Init(factory.Check_System_Action_float_float);
        TypeTraits<global::Framework.HttpRequestCallback>.Init(factory.Check_Framework_HttpRequestCallback);
        TypeTraits<global::DG.Tweening.TweenCallback>.Init(factory.Check_DG_Tweening_TweenCallback);
        TypeTraits<global::System.Action<Game.Role>>.Init(factory.Check_System_Action_Game_Role);
        TypeTraits<global::System.Predicate<Game.Role>>.Init(factory.Check_System_Predicate_Game_Role);
        TypeTraits<global::System.Comparison<Game.Role>>.Init(factory.Check_System_Comparison_Game_Role);
        TypeTraits<global::System.Action<Game.Effect>>.Init(factory.Check_System_Action_Game_Effect);
        TypeTraits<global::System.Action<Game.Effect3D>>.Init(factory.Check_System_Action_Game_Effect3D);
        TypeTraits<global::System.Threading.WaitCallback>.Init(factory.Check_System_Threading_WaitCallback);
        TypeTraits<global::System.Predicate<System.String>>.Init(factory.Check_System_Predicate_string);
        TypeTraits<global::System.Action<System.String>>.Init(factory.Check_System_Action_string);
        TypeTraits<global::System.Comparison<System.String>>.Init(factory.Check_System_Comparison_string);
        TypeTraits<global::System.Predicate<Game.MapArea>>.Init(factory.Check_System_Predicate_Game_MapArea);
        TypeTraits<global::System.Action<Game.MapArea>>.Init(factory.Check_System_Action_Game_MapArea);
        // This is the last Check_ registration. A type given entries in the other three blocks but
        // left out here would leave its closed TypeTraits class without the Init call that each of
        // the other 62 types receives.
        TypeTraits<global::System.Comparison<Game.MapArea>>.Init(factory.Check_System_Comparison_Game_MapArea);
        // The fourth pass assigns StackTraits<T>.Push directly instead of calling an Init method.
        // Each value is the Push_ member whose name is the dict member with Push_ in front, such
        // as Push_System_Action.
        StackTraits<global::System.Action>.Push = factory.Push_System_Action;
        StackTraits<global::UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
        StackTraits<global::System.Predicate<System.Int32>>.Push = factory.Push_System_Predicate_int;
        StackTraits<global::System.Action<System.Int32>>.Push = factory.Push_System_Action_int;
        StackTraits<global::System.Action<System.Single>>.Push = factory.Push_System_Action_float;
        StackTraits<global::System.Action<System.String,System.String>>.Push = factory.Push_System_Action_string_string;
        StackTraits<global::System.Action<System.String,System.Single>>.Push = factory.Push_System_Action_string_float;
        // Comparison<Int32> and Func<Int32,Int32> on the next line close StackTraits over
        // different types. Each needs its own Push_ member even though both take and return only
        // ints.
        StackTraits<global::System.Comparison<System.Int32>>.Push = factory.Push_System_Comparison_int;
        StackTraits<global::System.Func<System.Int32,System.Int32>>.Push = factory.Push_System_Func_int_int;
        StackTraits<global::UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
        StackTraits<global::UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;
        StackTraits<global::UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
        StackTraits<global::UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
        StackTraits<global::UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
        StackTraits<global::UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
        StackTraits<global::FairyGUI.EventCallback1>.Push = factory.Push_FairyGUI_EventCallback1;
        StackTraits<global::FairyGUI.EventCallback0>.Push = factory.Push_FairyGUI_EventCallback0;
        StackTraits<global::FairyGUI.ListItemRenderer>.Push = factory.Push_FairyGUI_ListItemRenderer;
        StackTraits<global::FairyGUI.ListItemProvider>.Push = factory.Push_FairyGUI_ListItemProvider;
        StackTraits<global::FairyGUI.PlayCompleteCallback>.Push = factory.Push_FairyGUI_PlayCompleteCallback;
        StackTraits<global::FairyGUI.TransitionHook>.Push = factory.Push_FairyGUI_TransitionHook;
        StackTraits<global::FairyGUI.UIPackage.LoadResource>.Push = factory.Push_FairyGUI_UIPackage_LoadResource;
        StackTraits<global::FairyGUI.UIPackage.CreateObjectCallback>.Push = factory.Push_FairyGUI_UIPackage_CreateObjectCallback;
        StackTraits<global::FairyGUI.GObjectPool.InitCallbackDelegate>.Push = factory.Push_FairyGUI_GObjectPool_InitCallbackDelegate;
        StackTraits<global::FairyGUI.TimerCallback>.Push = factory.Push_FairyGUI_TimerCallback;
        StackTraits<global::FairyGUI.GTweenCallback>.Push = factory.Push_FairyGUI_GTweenCallback;
        StackTraits<global::FairyGUI.GTweenCallback1>.Push = factory.Push_FairyGUI_GTweenCallback1;
        StackTraits<global::System.Predicate<FairyGUI.GObject>>.Push = factory.Push_System_Predicate_FairyGUI_GObject;
        StackTraits<global::System.Action<FairyGUI.GObject>>.Push = factory.Push_System_Action_FairyGUI_GObject;
        StackTraits<global::System.Comparison<FairyGUI.GObject>>.Push = factory.Push_System_Comparison_FairyGUI_GObject;
        StackTraits<global::FairyGUI.ButtonPlaySoundDelegate>.Push = factory.Push_FairyGUI_ButtonPlaySoundDelegate;
        StackTraits<global::FairyGUI.UIConfig.SoundLoader>.Push = factory.Push_FairyGUI_UIConfig_SoundLoader;
        StackTraits<global::System.Predicate<Framework.LoadItem>>.Push = factory.Push_System_Predicate_Framework_LoadItem;
        StackTraits<global::System.Action<Framework.LoadItem>>.Push = factory.Push_System_Action_Framework_LoadItem;
        StackTraits<global::System.Comparison<Framework.LoadItem>>.Push = factory.Push_System_Comparison_Framework_LoadItem;
        StackTraits<global::System.Action<Framework.LuaSocketClient>>.Push = factory.Push_System_Action_Framework_LuaSocketClient;
        // Push_System_Action_Framework_LuaSocketClient_int pairs with the two-argument Action. The
        // one-argument form above has its own Push_ member, without the trailing _int.
        StackTraits<global::System.Action<Framework.LuaSocketClient,System.Int32>>.Push = factory.Push_System_Action_Framework_LuaSocketClient_int;
        StackTraits<global::System.Action<Framework.AudioPlayer>>.Push = factory.Push_System_Action_Framework_AudioPlayer;
        StackTraits<global::Framework.LoadCallback>.Push = factory.Push_Framework_LoadCallback;
        StackTraits<global::Framework.LoadQueueCallback>.Push = factory.Push_Framework_LoadQueueCallback;
        StackTraits<global::System.Action<Framework.ILoader>>.Push = factory.Push_System_Action_Framework_ILoader;
        StackTraits<global::Framework.CheckAutoClearDelegate>.Push = factory.Push_Framework_CheckAutoClearDelegate;
        StackTraits<global::Framework.EventDelegate>.Push = factory.Push_Framework_EventDelegate;
        StackTraits<global::System.Action<Framework.AudioItem>>.Push = factory.Push_System_Action_Framework_AudioItem;
        StackTraits<global::Framework.TimerCallback>.Push = factory.Push_Framework_TimerCallback;
        StackTraits<global::Framework.LogCallbackHandler>.Push = factory.Push_Framework_LogCallbackHandler;
        StackTraits<global::System.Action<UnityEngine.Vector2,UnityEngine.Vector2>>.Push = factory.Push_System_Action_UnityEngine_Vector2_UnityEngine_Vector2;
        StackTraits<global::Framework.TouchHandle>.Push = factory.Push_Framework_TouchHandle;
        StackTraits<global::System.Action<System.Single,System.Single>>.Push = factory.Push_System_Action_float_float;
        StackTraits<global::Framework.HttpRequestCallback>.Push = factory.Push_Framework_HttpRequestCallback;
        StackTraits<global::DG.Tweening.TweenCallback>.Push = factory.Push_DG_Tweening_TweenCallback;
        StackTraits<global::System.Action<Game.Role>>.Push = factory.Push_System_Action_Game_Role;
        StackTraits<global::System.Predicate<Game.Role>>.Push = factory.Push_System_Predicate_Game_Role;
        StackTraits<global::System.Comparison<Game.Role>>.Push = factory.Push_System_Comparison_Game_Role;
        StackTraits<global::System.Action<Game.Effect>>.Push = factory.Push_System_Action_Game_Effect;
        StackTraits<global::System.Action<Game.Effect3D>>.Push = factory.Push_System_Action_Game_Effect3D;
        // Push_System_Threading_WaitCallback keeps the full System.Threading namespace, matching
        // the dict and Check_ names for the same type.
        StackTraits<global::System.Threading.WaitCallback>.Push = factory.Push_System_Threading_WaitCallback;
        StackTraits<global::System.Predicate<System.String>>.Push = factory.Push_System_Predicate_string;
        StackTraits<global::System.Action<System.String>>.Push = factory.Push_System_Action_string;
        StackTraits<global::System.Comparison<System.String>>.Push = factory.Push_System_Comparison_string;
        StackTraits<global::System.Predicate<Game.MapArea>>.Push = factory.Push_System_Predicate_Game_MapArea;
        StackTraits<global::System.Action<Game.MapArea>>.Push = factory.Push_System_Action_Game_MapArea;
        // After this assignment each of the 63 types has four registrations: a dict entry, a
        // DelegateTraits Init, a TypeTraits Init and a StackTraits Push. Registering
        // Action<Game.Role,Int32>, for example, would take members named
        // System_Action_Game_Role_int, Check_System_Action_Game_Role_int and
        // Push_System_Action_Game_Role_int, plus one line in each of the four blocks.
        StackTraits<global::System.Comparison<Game.MapArea>>.Push = factory.Push_System_Comparison_Game_MapArea;
    }
}

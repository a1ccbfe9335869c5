/*
 * Lets Lua code and C# exchange delegates of 63 fixed delegate types, from System.Action through
 * engine, FairyGUI, Framework, DOTween and Game callbacks. Each type gets a static field and a
 * triple of methods. The build method wraps a LuaFunction and an optional LuaTable receiver into a
 * delegate of that exact type via LuaDelegate.Build. The Check_ method asks TypeChecker whether a
 * Lua stack slot holds a fit value, and the Push_ method passes a delegate to ToLua.Push. Every
 * build method matches DelegateCreate, so the shared factory instance can supply entries for dict,
 * keyed by delegate Type.
 */
using System;
using UnityEngine;
using System.Linq;
using FairyGUI;
using DG.Tweening;
using Framework;
using Game;
using LuaInterface;


public partial class DelegateFactory {
    /// <summary>
    /// Each _S_ field's index follows the order of the method triples below, from _S_0 for
    /// System.Action to _S_62 for System.Comparison&lt;Game.MapArea&gt;. When adding a type, keep
    /// the field list and the method triples in the same order so the two lists can still be
    /// matched by position.
    /// </summary>
    static System.Action _S_0;

    /// <summary>
    /// UnityAction and System.Action both take no arguments and return nothing, but they are
    /// separate delegate types. A delegate of one cannot be cast to the other, which is why each
    /// has its own field and its own build, check and push methods.
    /// </summary>
    static UnityEngine.Events.UnityAction _S_1;

    /// <summary>
    /// Predicate&lt;int&gt; here, Action&lt;int&gt; at _S_3 and Comparison&lt;int&gt; at _S_7 are
    /// distinct closed generic types. Each instantiation of a generic delegate is its own Type, so
    /// one entry per instantiation is needed even when the type argument is the same.
    /// </summary>
    static System.Predicate<System.Int32> _S_2;

    static System.Action<System.Int32> _S_3;

    static System.Action<System.Single> _S_4;

    /// <summary>
    /// Two-argument generic delegates keep their arguments in declaration order.
    /// Action&lt;string,string&gt; and Action&lt;string,float&gt; at _S_6 differ only in the second
    /// argument, yet they are different types.
    /// </summary>
    static System.Action<System.String,System.String> _S_5;

    static System.Action<System.String,System.Single> _S_6;

    static System.Comparison<System.Int32> _S_7;

    /// <summary>
    /// Func&lt;int,int&gt; is the only Func in this class. Unlike the Action types, a delegate of
    /// this type returns a value to its C# caller.
    /// </summary>
    static System.Func<System.Int32,System.Int32> _S_8;

    /// <summary>
    /// Nested delegate types such as Camera.CameraCallback keep their outer class in the full name.
    /// The matching method is therefore called UnityEngine_Camera_CameraCallback, not just
    /// CameraCallback.
    /// </summary>
    static UnityEngine.Camera.CameraCallback _S_9;

    static UnityEngine.Application.LowMemoryCallback _S_10;

    static UnityEngine.Application.AdvertisingIdentifierCallback _S_11;

    static UnityEngine.Application.LogCallback _S_12;

    /// <summary>
    /// AudioClip.PCMReaderCallback and PCMSetPositionCallback at _S_14 are both nested in
    /// AudioClip. They are listed separately because they have different signatures.
    /// </summary>
    static UnityEngine.AudioClip.PCMReaderCallback _S_13;

    static UnityEngine.AudioClip.PCMSetPositionCallback _S_14;

    /// <summary>
    /// EventCallback1 and EventCallback0 at _S_16 are two different FairyGUI callback types. Each
    /// needs its own entry even though they differ only in the trailing digit of the name.
    /// </summary>
    static FairyGUI.EventCallback1 _S_15;

    static FairyGUI.EventCallback0 _S_16;

    static FairyGUI.ListItemRenderer _S_17;

    static FairyGUI.ListItemProvider _S_18;

    static FairyGUI.PlayCompleteCallback _S_19;

    static FairyGUI.TransitionHook _S_20;

    /// <summary>
    /// Types nested in FairyGUI classes, such as UIPackage.LoadResource,
    /// UIPackage.CreateObjectCallback and GObjectPool.InitCallbackDelegate, carry the outer class
    /// name into both the field type and the generated method names.
    /// </summary>
    static FairyGUI.UIPackage.LoadResource _S_21;

    static FairyGUI.UIPackage.CreateObjectCallback _S_22;

    static FairyGUI.GObjectPool.InitCallbackDelegate _S_23;

    /// <summary>
    /// FairyGUI.TimerCallback and Framework.TimerCallback at _S_44 share a short name but are
    /// different types. Both namespaces are imported by the using directives at the top, so an
    /// unqualified TimerCallback would be ambiguous and would not compile. Every type in this class
    /// is written fully qualified, and that keeps the two apart.
    /// </summary>
    static FairyGUI.TimerCallback _S_24;

    static FairyGUI.GTweenCallback _S_25;

    static FairyGUI.GTweenCallback1 _S_26;

    /// <summary>
    /// For FairyGUI.GObject, Framework.LoadItem, Game.Role, System.String and Game.MapArea, the
    /// Predicate, Action and Comparison forms are listed as adjacent groups. Each group shares one
    /// element type, and each form is a separate delegate type.
    /// </summary>
    static System.Predicate<FairyGUI.GObject> _S_27;

    static System.Action<FairyGUI.GObject> _S_28;

    static System.Comparison<FairyGUI.GObject> _S_29;

    static FairyGUI.ButtonPlaySoundDelegate _S_30;

    static FairyGUI.UIConfig.SoundLoader _S_31;

    static System.Predicate<Framework.LoadItem> _S_32;

    static System.Action<Framework.LoadItem> _S_33;

    static System.Comparison<Framework.LoadItem> _S_34;

    static System.Action<Framework.LuaSocketClient> _S_35;

    /// <summary>
    /// Action&lt;LuaSocketClient,int&gt; is distinct from Action&lt;LuaSocketClient&gt; at _S_35,
    /// because the number of type arguments is part of the type.
    /// </summary>
    static System.Action<Framework.LuaSocketClient,System.Int32> _S_36;

    static System.Action<Framework.AudioPlayer> _S_37;

    static Framework.LoadCallback _S_38;

    static Framework.LoadQueueCallback _S_39;

    static System.Action<Framework.ILoader> _S_40;

    static Framework.CheckAutoClearDelegate _S_41;

    static Framework.EventDelegate _S_42;

    static System.Action<Framework.AudioItem> _S_43;

    static Framework.TimerCallback _S_44;

    static Framework.LogCallbackHandler _S_45;

    /// <summary>
    /// Action&lt;Vector2,Vector2&gt; repeats its argument type, and that repetition shows up twice
    /// in the generated method name below.
    /// </summary>
    static System.Action<UnityEngine.Vector2,UnityEngine.Vector2> _S_46;

    static Framework.TouchHandle _S_47;

    static System.Action<System.Single,System.Single> _S_48;

    static Framework.HttpRequestCallback _S_49;

    /// <summary>
    /// DG.Tweening.TweenCallback comes from the DOTween namespace imported at the top. Its dotted
    /// namespace becomes DG_Tweening in the method names.
    /// </summary>
    static DG.Tweening.TweenCallback _S_50;

    static System.Action<Game.Role> _S_51;

    static System.Predicate<Game.Role> _S_52;

    static System.Comparison<Game.Role> _S_53;

    static System.Action<Game.Effect> _S_54;

    static System.Action<Game.Effect3D> _S_55;

    /// <summary>
    /// System.Threading has no using directive here, so the full name is needed regardless of the
    /// convention of qualifying every type.
    /// </summary>
    static System.Threading.WaitCallback _S_56;

    static System.Predicate<System.String> _S_57;

    static System.Action<System.String> _S_58;

    static System.Comparison<System.String> _S_59;

    static System.Predicate<Game.MapArea> _S_60;

    static System.Action<Game.MapArea> _S_61;

    /// <summary>
    /// The last field, _S_62, pairs with the last method triple, System_Comparison_Game_MapArea and
    /// its Check_ and Push_ methods.
    /// </summary>
    static System.Comparison<Game.MapArea> _S_62;

    /// <summary>
    /// Entry point for setting up this class. Callers use Init rather than Register directly; both
    /// have the same effect.
    /// </summary>
    public static void Init () {
        // Init does nothing before or after this call, so calling Init is the same as calling
        // Register. Calling Init twice runs Register twice.
        Register();
    }

    /// <summary>
    /// The build methods below all take (LuaFunction, LuaTable, bool). Each returns a specific
    /// delegate type, and every delegate type converts to Delegate. So a method group such as
    /// factory.System_Action can be bound to a DelegateCreate despite its narrower return type.
    /// </summary>
    public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);

    /// <summary>
    /// Keyed by the delegate's Type, for example typeof(System.Action&lt;System.Int32&gt;).
    /// Dictionary.Add throws ArgumentException on a key that is already present. Reading the
    /// indexer with an absent key throws KeyNotFoundException, so lookups for types not in the
    /// table need TryGetValue or ContainsKey. The field is public and static, so any caller can
    /// change its contents.
    /// </summary>
    public static System.Collections.Generic.Dictionary<Type, DelegateCreate> dict = new System.Collections.Generic.Dictionary<Type, DelegateCreate>();

    /// <summary>
    /// The build, check and push methods are instance methods, so a delegate bound to them needs a
    /// target object. This one instance serves for all of them. The class declares no instance
    /// fields, so every call through this object behaves the same as through any other instance.
    /// Static initializers run in textual order, so dict exists before this field is set.
    /// </summary>
    static DelegateFactory factory = new DelegateFactory();

    /// <summary>
    /// Only func and self are passed to LuaDelegate.Build; flag is accepted to match DelegateCreate
    /// and goes no further. Build is given typeof(System.Action), and its result is cast to
    /// System.Action. A null result passes through the cast as null, and a non-null object of any
    /// other type throws InvalidCastException.
    /// </summary>
    public System.Action System_Action(LuaFunction func, LuaTable self, bool flag) => (System.Action)LuaDelegate.Build(typeof(System.Action), func, self);
    /// <summary>
    /// L is the native Lua state pointer and pos is the stack slot to test. The answer comes
    /// entirely from TypeChecker.CheckDelegateType for the single type System.Action, so a slot
    /// that fits a related type such as UnityAction is judged only by that call, not by this
    /// method.
    /// </summary>
    public bool Check_System_Action(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
    /// <summary>
    /// Forwards the delegate unchanged to ToLua.Push. The parameter's static type is System.Action,
    /// so callers must already hold a delegate of exactly that type or a null reference.
    /// </summary>
    public void Push_System_Action(IntPtr L, System.Action push) => ToLua.Push(L, push);

    /// <summary>
    /// Method names come from the full type name with dots turned into underscores. For example,
    /// UnityEngine.Events.UnityAction becomes UnityEngine_Events_UnityAction, and the checker and
    /// pusher add the Check_ and Push_ prefixes to that same stem.
    /// </summary>
    public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag) => (UnityEngine.Events.UnityAction)LuaDelegate.Build(typeof(UnityEngine.Events.UnityAction), func, self);
    public bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
    public void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction push) => ToLua.Push(L, push);

    /// <summary>
    /// Built-in element types are shortened in names: System.Int32 becomes int, System.Single
    /// becomes float, System.String becomes string. So System.Predicate&lt;System.Int32&gt; yields
    /// System_Predicate_int. The typeof argument still uses the full CLR type, so the name and the
    /// type differ in spelling only.
    /// </summary>
    public System.Predicate<System.Int32> System_Predicate_int(LuaFunction func, LuaTable self, bool flag) => (System.Predicate<System.Int32>)LuaDelegate.Build(typeof(System.Predicate<System.Int32>), func, self);
    public bool Check_System_Predicate_int(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Predicate<System.Int32>), L, pos);
    public void Push_System_Predicate_int(IntPtr L, System.Predicate<System.Int32> push) => ToLua.Push(L, push);

    /// <summary>
    /// Same pattern as System_Action, but with Action&lt;int&gt;. Build receives
    /// typeof(System.Action&lt;System.Int32&gt;), and the cast target must be that same closed type
    /// or the cast fails.
    /// </summary>
    public System.Action<System.Int32> System_Action_int(LuaFunction func, LuaTable self, bool flag) => (System.Action<System.Int32>)LuaDelegate.Build(typeof(System.Action<System.Int32>), func, self);
    public bool Check_System_Action_int(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<System.Int32>), L, pos);
    public void Push_System_Action_int(IntPtr L, System.Action<System.Int32> push) => ToLua.Push(L, push);

    /// <summary>
    /// Tracing the naming: System.Action&lt;System.Single&gt; keeps System_Action and appends float
    /// for Single, giving System_Action_float.
    /// </summary>
    public System.Action<System.Single> System_Action_float(LuaFunction func, LuaTable self, bool flag) => (System.Action<System.Single>)LuaDelegate.Build(typeof(System.Action<System.Single>), func, self);
    public bool Check_System_Action_float(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<System.Single>), L, pos);
    public void Push_System_Action_float(IntPtr L, System.Action<System.Single> push) => ToLua.Push(L, push);

    /// <summary>
    /// Each generic argument is appended in order, separated by underscores. For example,
    /// Action&lt;String,String&gt; becomes System_Action_string_string, and the next triple,
    /// Action&lt;String,Single&gt;, becomes System_Action_string_float.
    /// </summary>
    public System.Action<System.String,System.String> System_Action_string_string(LuaFunction func, LuaTable self, bool flag) => (System.Action<System.String,System.String>)LuaDelegate.Build(typeof(System.Action<System.String,System.String>), func, self);
    public bool Check_System_Action_string_string(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<System.String,System.String>), L, pos);
    public void Push_System_Action_string_string(IntPtr L, System.Action<System.String,System.String> push) => ToLua.Push(L, push);

    public System.Action<System.String,System.Single> System_Action_string_float(LuaFunction func, LuaTable self, bool flag) => (System.Action<System.String,System.Single>)LuaDelegate.Build(typeof(System.Action<System.String,System.Single>), func, self);
    public bool Check_System_Action_string_float(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<System.String,System.Single>), L, pos);
    public void Push_System_Action_string_float(IntPtr L, System.Action<System.String,System.Single> push) => ToLua.Push(L, push);

    /// <summary>
    /// Comparison&lt;int&gt; returns an int, so the delegate built here yields a result to its C#
    /// caller on each call. That is unlike the Action triples, whose delegates return nothing.
    /// </summary>
    public System.Comparison<System.Int32> System_Comparison_int(LuaFunction func, LuaTable self, bool flag) => (System.Comparison<System.Int32>)LuaDelegate.Build(typeof(System.Comparison<System.Int32>), func, self);
    public bool Check_System_Comparison_int(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Comparison<System.Int32>), L, pos);
    public void Push_System_Comparison_int(IntPtr L, System.Comparison<System.Int32> push) => ToLua.Push(L, push);

    /// <summary>
    /// Func&lt;int,int&gt; takes one int and returns one int. Its name appends both type arguments
    /// in order, giving System_Func_int_int.
    /// </summary>
    public System.Func<System.Int32,System.Int32> System_Func_int_int(LuaFunction func, LuaTable self, bool flag) => (System.Func<System.Int32,System.Int32>)LuaDelegate.Build(typeof(System.Func<System.Int32,System.Int32>), func, self);
    public bool Check_System_Func_int_int(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Func<System.Int32,System.Int32>), L, pos);
    public void Push_System_Func_int_int(IntPtr L, System.Func<System.Int32,System.Int32> push) => ToLua.Push(L, push);

    /// <summary>
    /// Nested Unity types are handled the same way as top-level ones. The typeof and cast both name
    /// UnityEngine.Camera.CameraCallback, and the outer class Camera appears in the method names.
    /// </summary>
    public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag) => (UnityEngine.Camera.CameraCallback)LuaDelegate.Build(typeof(UnityEngine.Camera.CameraCallback), func, self);
    public bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
    public void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback push) => ToLua.Push(L, push);

    public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag) => (UnityEngine.Application.LowMemoryCallback)LuaDelegate.Build(typeof(UnityEngine.Application.LowMemoryCallback), func, self);
    public bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
    public void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback push) => ToLua.Push(L, push);

    public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag) => (UnityEngine.Application.AdvertisingIdentifierCallback)LuaDelegate.Build(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), func, self);
    public bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
    public void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback push) => ToLua.Push(L, push);

    /// <summary>
    /// The cast target must be the nested UnityEngine.Application.LogCallback, not
    /// Framework.LogCallbackHandler further down. They are separate types with separate triples.
    /// </summary>
    public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag) => (UnityEngine.Application.LogCallback)LuaDelegate.Build(typeof(UnityEngine.Application.LogCallback), func, self);
    public bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
    public void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback push) => ToLua.Push(L, push);

    public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag) => (UnityEngine.AudioClip.PCMReaderCallback)LuaDelegate.Build(typeof(UnityEngine.AudioClip.PCMReaderCallback), func, self);
    public bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
    public void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback push) => ToLua.Push(L, push);

    public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag) => (UnityEngine.AudioClip.PCMSetPositionCallback)LuaDelegate.Build(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), func, self);
    public bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
    public void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback push) => ToLua.Push(L, push);

    /// <summary>
    /// The FairyGUI triples from here to FairyGUI_UIConfig_SoundLoader pass the FairyGUI type to
    /// all three of Build, CheckDelegateType and the cast. Changing one of the three without the
    /// others would make a check and a build disagree about the type.
    /// </summary>
    public FairyGUI.EventCallback1 FairyGUI_EventCallback1(LuaFunction func, LuaTable self, bool flag) => (FairyGUI.EventCallback1)LuaDelegate.Build(typeof(FairyGUI.EventCallback1), func, self);
    public bool Check_FairyGUI_EventCallback1(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(FairyGUI.EventCallback1), L, pos);
    public void Push_FairyGUI_EventCallback1(IntPtr L, FairyGUI.EventCallback1 push) => ToLua.Push(L, push);

    public FairyGUI.EventCallback0 FairyGUI_EventCallback0(LuaFunction func, LuaTable self, bool flag) => (FairyGUI.EventCallback0)LuaDelegate.Build(typeof(FairyGUI.EventCallback0), func, self);
    public bool Check_FairyGUI_EventCallback0(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(FairyGUI.EventCallback0), L, pos);
    public void Push_FairyGUI_EventCallback0(IntPtr L, FairyGUI.EventCallback0 push) => ToLua.Push(L, push);

    public FairyGUI.ListItemRenderer FairyGUI_ListItemRenderer(LuaFunction func, LuaTable self, bool flag) => (FairyGUI.ListItemRenderer)LuaDelegate.Build(typeof(FairyGUI.ListItemRenderer), func, self);
    public bool Check_FairyGUI_ListItemRenderer(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(FairyGUI.ListItemRenderer), L, pos);
    public void Push_FairyGUI_ListItemRenderer(IntPtr L, FairyGUI.ListItemRenderer push) => ToLua.Push(L, push);

    public FairyGUI.ListItemProvider FairyGUI_ListItemProvider(LuaFunction func, LuaTable self, bool flag) => (FairyGUI.ListItemProvider)LuaDelegate.Build(typeof(FairyGUI.ListItemProvider), func, self);
    public bool Check_FairyGUI_ListItemProvider(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(FairyGUI.ListItemProvider), L, pos);
    public void Push_FairyGUI_ListItemProvider(IntPtr L, FairyGUI.ListItemProvider push) => ToLua.Push(L, push);

    public FairyGUI.PlayCompleteCallback FairyGUI_PlayCompleteCallback(LuaFunction func, LuaTable self, bool flag) => (FairyGUI.PlayCompleteCallback)LuaDelegate.Build(typeof(FairyGUI.PlayCompleteCallback), func, self);
    public bool Check_FairyGUI_PlayCompleteCallback(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(FairyGUI.PlayCompleteCallback), L, pos);
    public void Push_FairyGUI_PlayCompleteCallback(IntPtr L, FairyGUI.PlayCompleteCallback push) => ToLua.Push(L, push);

    public FairyGUI.TransitionHook FairyGUI_TransitionHook(LuaFunction func, LuaTable self, bool flag) => (FairyGUI.TransitionHook)LuaDelegate.Build(typeof(FairyGUI.TransitionHook), func, self);
    public bool Check_FairyGUI_TransitionHook(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(FairyGUI.TransitionHook), L, pos);
    public void Push_FairyGUI_TransitionHook(IntPtr L, FairyGUI.TransitionHook push) => ToLua.Push(L, push);

    public FairyGUI.UIPackage.LoadResource FairyGUI_UIPackage_LoadResource(LuaFunction func, LuaTable self, bool flag) => (FairyGUI.UIPackage.LoadResource)LuaDelegate.Build(typeof(FairyGUI.UIPackage.LoadResource), func, self);
    public bool Check_FairyGUI_UIPackage_LoadResource(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(FairyGUI.UIPackage.LoadResource), L, pos);
    public void Push_FairyGUI_UIPackage_LoadResource(IntPtr L, FairyGUI.UIPackage.LoadResource push) => ToLua.Push(L, push);

    public FairyGUI.UIPackage.CreateObjectCallback FairyGUI_UIPackage_CreateObjectCallback(LuaFunction func, LuaTable self, bool flag) => (FairyGUI.UIPackage.CreateObjectCallback)LuaDelegate.Build(typeof(FairyGUI.UIPackage.CreateObjectCallback), func, self);
    public bool Check_FairyGUI_UIPackage_CreateObjectCallback(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(FairyGUI.UIPackage.CreateObjectCallback), L, pos);
    public void Push_FairyGUI_UIPackage_CreateObjectCallback(IntPtr L, FairyGUI.UIPackage.CreateObjectCallback push) => ToLua.Push(L, push);

    public FairyGUI.GObjectPool.InitCallbackDelegate FairyGUI_GObjectPool_InitCallbackDelegate(LuaFunction func, LuaTable self, bool flag) => (FairyGUI.GObjectPool.InitCallbackDelegate)LuaDelegate.Build(typeof(FairyGUI.GObjectPool.InitCallbackDelegate), func, self);
    public bool Check_FairyGUI_GObjectPool_InitCallbackDelegate(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(FairyGUI.GObjectPool.InitCallbackDelegate), L, pos);
    public void Push_FairyGUI_GObjectPool_InitCallbackDelegate(IntPtr L, FairyGUI.GObjectPool.InitCallbackDelegate push) => ToLua.Push(L, push);

    /// <summary>
    /// Builds a FairyGUI.TimerCallback. The Framework.TimerCallback triple lower down has a
    /// different stem, Framework_TimerCallback, because the namespace prefix is kept in every name.
    /// </summary>
    public FairyGUI.TimerCallback FairyGUI_TimerCallback(LuaFunction func, LuaTable self, bool flag) => (FairyGUI.TimerCallback)LuaDelegate.Build(typeof(FairyGUI.TimerCallback), func, self);
    public bool Check_FairyGUI_TimerCallback(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(FairyGUI.TimerCallback), L, pos);
    public void Push_FairyGUI_TimerCallback(IntPtr L, FairyGUI.TimerCallback push) => ToLua.Push(L, push);

    public FairyGUI.GTweenCallback FairyGUI_GTweenCallback(LuaFunction func, LuaTable self, bool flag) => (FairyGUI.GTweenCallback)LuaDelegate.Build(typeof(FairyGUI.GTweenCallback), func, self);
    public bool Check_FairyGUI_GTweenCallback(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(FairyGUI.GTweenCallback), L, pos);
    public void Push_FairyGUI_GTweenCallback(IntPtr L, FairyGUI.GTweenCallback push) => ToLua.Push(L, push);

    public FairyGUI.GTweenCallback1 FairyGUI_GTweenCallback1(LuaFunction func, LuaTable self, bool flag) => (FairyGUI.GTweenCallback1)LuaDelegate.Build(typeof(FairyGUI.GTweenCallback1), func, self);
    public bool Check_FairyGUI_GTweenCallback1(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(FairyGUI.GTweenCallback1), L, pos);
    public void Push_FairyGUI_GTweenCallback1(IntPtr L, FairyGUI.GTweenCallback1 push) => ToLua.Push(L, push);

    /// <summary>
    /// For GObject the element type is not shortened. System.Predicate&lt;FairyGUI.GObject&gt;
    /// becomes System_Predicate_FairyGUI_GObject, keeping the namespace. Only Int32, Single and
    /// String get short spellings in this class.
    /// </summary>
    public System.Predicate<FairyGUI.GObject> System_Predicate_FairyGUI_GObject(LuaFunction func, LuaTable self, bool flag) => (System.Predicate<FairyGUI.GObject>)LuaDelegate.Build(typeof(System.Predicate<FairyGUI.GObject>), func, self);
    public bool Check_System_Predicate_FairyGUI_GObject(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Predicate<FairyGUI.GObject>), L, pos);
    public void Push_System_Predicate_FairyGUI_GObject(IntPtr L, System.Predicate<FairyGUI.GObject> push) => ToLua.Push(L, push);

    public System.Action<FairyGUI.GObject> System_Action_FairyGUI_GObject(LuaFunction func, LuaTable self, bool flag) => (System.Action<FairyGUI.GObject>)LuaDelegate.Build(typeof(System.Action<FairyGUI.GObject>), func, self);
    public bool Check_System_Action_FairyGUI_GObject(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<FairyGUI.GObject>), L, pos);
    public void Push_System_Action_FairyGUI_GObject(IntPtr L, System.Action<FairyGUI.GObject> push) => ToLua.Push(L, push);

    /// <summary>
    /// Comparison&lt;GObject&gt; returns an int to its caller, like the other Comparison triples.
    /// </summary>
    public System.Comparison<FairyGUI.GObject> System_Comparison_FairyGUI_GObject(LuaFunction func, LuaTable self, bool flag) => (System.Comparison<FairyGUI.GObject>)LuaDelegate.Build(typeof(System.Comparison<FairyGUI.GObject>), func, self);
    public bool Check_System_Comparison_FairyGUI_GObject(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Comparison<FairyGUI.GObject>), L, pos);
    public void Push_System_Comparison_FairyGUI_GObject(IntPtr L, System.Comparison<FairyGUI.GObject> push) => ToLua.Push(L, push);

    public FairyGUI.ButtonPlaySoundDelegate FairyGUI_ButtonPlaySoundDelegate(LuaFunction func, LuaTable self, bool flag) => (FairyGUI.ButtonPlaySoundDelegate)LuaDelegate.Build(typeof(FairyGUI.ButtonPlaySoundDelegate), func, self);
    public bool Check_FairyGUI_ButtonPlaySoundDelegate(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(FairyGUI.ButtonPlaySoundDelegate), L, pos);
    public void Push_FairyGUI_ButtonPlaySoundDelegate(IntPtr L, FairyGUI.ButtonPlaySoundDelegate push) => ToLua.Push(L, push);

    public FairyGUI.UIConfig.SoundLoader FairyGUI_UIConfig_SoundLoader(LuaFunction func, LuaTable self, bool flag) => (FairyGUI.UIConfig.SoundLoader)LuaDelegate.Build(typeof(FairyGUI.UIConfig.SoundLoader), func, self);
    public bool Check_FairyGUI_UIConfig_SoundLoader(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(FairyGUI.UIConfig.SoundLoader), L, pos);
    public void Push_FairyGUI_UIConfig_SoundLoader(IntPtr L, FairyGUI.UIConfig.SoundLoader push) => ToLua.Push(L, push);

    public System.Predicate<Framework.LoadItem> System_Predicate_Framework_LoadItem(LuaFunction func, LuaTable self, bool flag) => (System.Predicate<Framework.LoadItem>)LuaDelegate.Build(typeof(System.Predicate<Framework.LoadItem>), func, self);
    public bool Check_System_Predicate_Framework_LoadItem(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Predicate<Framework.LoadItem>), L, pos);
    public void Push_System_Predicate_Framework_LoadItem(IntPtr L, System.Predicate<Framework.LoadItem> push) => ToLua.Push(L, push);

    public System.Action<Framework.LoadItem> System_Action_Framework_LoadItem(LuaFunction func, LuaTable self, bool flag) => (System.Action<Framework.LoadItem>)LuaDelegate.Build(typeof(System.Action<Framework.LoadItem>), func, self);
    public bool Check_System_Action_Framework_LoadItem(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<Framework.LoadItem>), L, pos);
    public void Push_System_Action_Framework_LoadItem(IntPtr L, System.Action<Framework.LoadItem> push) => ToLua.Push(L, push);

    public System.Comparison<Framework.LoadItem> System_Comparison_Framework_LoadItem(LuaFunction func, LuaTable self, bool flag) => (System.Comparison<Framework.LoadItem>)LuaDelegate.Build(typeof(System.Comparison<Framework.LoadItem>), func, self);
    public bool Check_System_Comparison_Framework_LoadItem(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Comparison<Framework.LoadItem>), L, pos);
    public void Push_System_Comparison_Framework_LoadItem(IntPtr L, System.Comparison<Framework.LoadItem> push) => ToLua.Push(L, push);

    public System.Action<Framework.LuaSocketClient> System_Action_Framework_LuaSocketClient(LuaFunction func, LuaTable self, bool flag) => (System.Action<Framework.LuaSocketClient>)LuaDelegate.Build(typeof(System.Action<Framework.LuaSocketClient>), func, self);
    public bool Check_System_Action_Framework_LuaSocketClient(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<Framework.LuaSocketClient>), L, pos);
    public void Push_System_Action_Framework_LuaSocketClient(IntPtr L, System.Action<Framework.LuaSocketClient> push) => ToLua.Push(L, push);

    /// <summary>
    /// Two type arguments, one namespaced and one built-in, combine into
    /// System_Action_Framework_LuaSocketClient_int: Framework.LuaSocketClient keeps its namespace
    /// and System.Int32 becomes int.
    /// </summary>
    public System.Action<Framework.LuaSocketClient,System.Int32> System_Action_Framework_LuaSocketClient_int(LuaFunction func, LuaTable self, bool flag) => (System.Action<Framework.LuaSocketClient,System.Int32>)LuaDelegate.Build(typeof(System.Action<Framework.LuaSocketClient,System.Int32>), func, self);
    public bool Check_System_Action_Framework_LuaSocketClient_int(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<Framework.LuaSocketClient,System.Int32>), L, pos);
    public void Push_System_Action_Framework_LuaSocketClient_int(IntPtr L, System.Action<Framework.LuaSocketClient,System.Int32> push) => ToLua.Push(L, push);

    public System.Action<Framework.AudioPlayer> System_Action_Framework_AudioPlayer(LuaFunction func, LuaTable self, bool flag) => (System.Action<Framework.AudioPlayer>)LuaDelegate.Build(typeof(System.Action<Framework.AudioPlayer>), func, self);
    public bool Check_System_Action_Framework_AudioPlayer(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<Framework.AudioPlayer>), L, pos);
    public void Push_System_Action_Framework_AudioPlayer(IntPtr L, System.Action<Framework.AudioPlayer> push) => ToLua.Push(L, push);

    public Framework.LoadCallback Framework_LoadCallback(LuaFunction func, LuaTable self, bool flag) => (Framework.LoadCallback)LuaDelegate.Build(typeof(Framework.LoadCallback), func, self);
    public bool Check_Framework_LoadCallback(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(Framework.LoadCallback), L, pos);
    public void Push_Framework_LoadCallback(IntPtr L, Framework.LoadCallback push) => ToLua.Push(L, push);

    public Framework.LoadQueueCallback Framework_LoadQueueCallback(LuaFunction func, LuaTable self, bool flag) => (Framework.LoadQueueCallback)LuaDelegate.Build(typeof(Framework.LoadQueueCallback), func, self);
    public bool Check_Framework_LoadQueueCallback(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(Framework.LoadQueueCallback), L, pos);
    public void Push_Framework_LoadQueueCallback(IntPtr L, Framework.LoadQueueCallback push) => ToLua.Push(L, push);

    public System.Action<Framework.ILoader> System_Action_Framework_ILoader(LuaFunction func, LuaTable self, bool flag) => (System.Action<Framework.ILoader>)LuaDelegate.Build(typeof(System.Action<Framework.ILoader>), func, self);
    public bool Check_System_Action_Framework_ILoader(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<Framework.ILoader>), L, pos);
    public void Push_System_Action_Framework_ILoader(IntPtr L, System.Action<Framework.ILoader> push) => ToLua.Push(L, push);

    public Framework.CheckAutoClearDelegate Framework_CheckAutoClearDelegate(LuaFunction func, LuaTable self, bool flag) => (Framework.CheckAutoClearDelegate)LuaDelegate.Build(typeof(Framework.CheckAutoClearDelegate), func, self);
    public bool Check_Framework_CheckAutoClearDelegate(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(Framework.CheckAutoClearDelegate), L, pos);
    public void Push_Framework_CheckAutoClearDelegate(IntPtr L, Framework.CheckAutoClearDelegate push) => ToLua.Push(L, push);

    public Framework.EventDelegate Framework_EventDelegate(LuaFunction func, LuaTable self, bool flag) => (Framework.EventDelegate)LuaDelegate.Build(typeof(Framework.EventDelegate), func, self);
    public bool Check_Framework_EventDelegate(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(Framework.EventDelegate), L, pos);
    public void Push_Framework_EventDelegate(IntPtr L, Framework.EventDelegate push) => ToLua.Push(L, push);

    public System.Action<Framework.AudioItem> System_Action_Framework_AudioItem(LuaFunction func, LuaTable self, bool flag) => (System.Action<Framework.AudioItem>)LuaDelegate.Build(typeof(System.Action<Framework.AudioItem>), func, self);
    public bool Check_System_Action_Framework_AudioItem(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<Framework.AudioItem>), L, pos);
    public void Push_System_Action_Framework_AudioItem(IntPtr L, System.Action<Framework.AudioItem> push) => ToLua.Push(L, push);

    /// <summary>
    /// Builds a Framework.TimerCallback. Only the namespace separates this triple from
    /// FairyGUI_TimerCallback, so both the typeof and the cast must name Framework explicitly.
    /// </summary>
    public Framework.TimerCallback Framework_TimerCallback(LuaFunction func, LuaTable self, bool flag) => (Framework.TimerCallback)LuaDelegate.Build(typeof(Framework.TimerCallback), func, self);
    public bool Check_Framework_TimerCallback(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(Framework.TimerCallback), L, pos);
    public void Push_Framework_TimerCallback(IntPtr L, Framework.TimerCallback push) => ToLua.Push(L, push);

    public Framework.LogCallbackHandler Framework_LogCallbackHandler(LuaFunction func, LuaTable self, bool flag) => (Framework.LogCallbackHandler)LuaDelegate.Build(typeof(Framework.LogCallbackHandler), func, self);
    public bool Check_Framework_LogCallbackHandler(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(Framework.LogCallbackHandler), L, pos);
    public void Push_Framework_LogCallbackHandler(IntPtr L, Framework.LogCallbackHandler push) => ToLua.Push(L, push);

    /// <summary>
    /// Long stems follow directly from the rule. Action&lt;Vector2,Vector2&gt; gives
    /// System_Action_UnityEngine_Vector2_UnityEngine_Vector2, with the namespaced argument written
    /// once per type argument.
    /// </summary>
    public System.Action<UnityEngine.Vector2,UnityEngine.Vector2> System_Action_UnityEngine_Vector2_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag) => (System.Action<UnityEngine.Vector2,UnityEngine.Vector2>)LuaDelegate.Build(typeof(System.Action<UnityEngine.Vector2,UnityEngine.Vector2>), func, self);
    public bool Check_System_Action_UnityEngine_Vector2_UnityEngine_Vector2(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Vector2,UnityEngine.Vector2>), L, pos);
    public void Push_System_Action_UnityEngine_Vector2_UnityEngine_Vector2(IntPtr L, System.Action<UnityEngine.Vector2,UnityEngine.Vector2> push) => ToLua.Push(L, push);

    public Framework.TouchHandle Framework_TouchHandle(LuaFunction func, LuaTable self, bool flag) => (Framework.TouchHandle)LuaDelegate.Build(typeof(Framework.TouchHandle), func, self);
    public bool Check_Framework_TouchHandle(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(Framework.TouchHandle), L, pos);
    public void Push_Framework_TouchHandle(IntPtr L, Framework.TouchHandle push) => ToLua.Push(L, push);

    /// <summary>
    /// Action&lt;float,float&gt; uses the short spelling twice, giving System_Action_float_float.
    /// It is distinct from Action&lt;float&gt; earlier, which takes one argument.
    /// </summary>
    public System.Action<System.Single,System.Single> System_Action_float_float(LuaFunction func, LuaTable self, bool flag) => (System.Action<System.Single,System.Single>)LuaDelegate.Build(typeof(System.Action<System.Single,System.Single>), func, self);
    public bool Check_System_Action_float_float(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<System.Single,System.Single>), L, pos);
    public void Push_System_Action_float_float(IntPtr L, System.Action<System.Single,System.Single> push) => ToLua.Push(L, push);

    public Framework.HttpRequestCallback Framework_HttpRequestCallback(LuaFunction func, LuaTable self, bool flag) => (Framework.HttpRequestCallback)LuaDelegate.Build(typeof(Framework.HttpRequestCallback), func, self);
    public bool Check_Framework_HttpRequestCallback(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(Framework.HttpRequestCallback), L, pos);
    public void Push_Framework_HttpRequestCallback(IntPtr L, Framework.HttpRequestCallback push) => ToLua.Push(L, push);

    /// <summary>
    /// The DOTween callback follows the same build, check and push pattern. The DG.Tweening
    /// namespace becomes DG_Tweening in all three names.
    /// </summary>
    public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag) => (DG.Tweening.TweenCallback)LuaDelegate.Build(typeof(DG.Tweening.TweenCallback), func, self);
    public bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
    public void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback push) => ToLua.Push(L, push);

    /// <summary>
    /// The Game.Role group covers Action, Predicate and Comparison over the same element type. Each
    /// of the three has its own typeof, cast and checker type, which must match for that member.
    /// </summary>
    public System.Action<Game.Role> System_Action_Game_Role(LuaFunction func, LuaTable self, bool flag) => (System.Action<Game.Role>)LuaDelegate.Build(typeof(System.Action<Game.Role>), func, self);
    public bool Check_System_Action_Game_Role(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<Game.Role>), L, pos);
    public void Push_System_Action_Game_Role(IntPtr L, System.Action<Game.Role> push) => ToLua.Push(L, push);

    public System.Predicate<Game.Role> System_Predicate_Game_Role(LuaFunction func, LuaTable self, bool flag) => (System.Predicate<Game.Role>)LuaDelegate.Build(typeof(System.Predicate<Game.Role>), func, self);
    public bool Check_System_Predicate_Game_Role(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Predicate<Game.Role>), L, pos);
    public void Push_System_Predicate_Game_Role(IntPtr L, System.Predicate<Game.Role> push) => ToLua.Push(L, push);

    public System.Comparison<Game.Role> System_Comparison_Game_Role(LuaFunction func, LuaTable self, bool flag) => (System.Comparison<Game.Role>)LuaDelegate.Build(typeof(System.Comparison<Game.Role>), func, self);
    public bool Check_System_Comparison_Game_Role(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Comparison<Game.Role>), L, pos);
    public void Push_System_Comparison_Game_Role(IntPtr L, System.Comparison<Game.Role> push) => ToLua.Push(L, push);

    public System.Action<Game.Effect> System_Action_Game_Effect(LuaFunction func, LuaTable self, bool flag) => (System.Action<Game.Effect>)LuaDelegate.Build(typeof(System.Action<Game.Effect>), func, self);
    public bool Check_System_Action_Game_Effect(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<Game.Effect>), L, pos);
    public void Push_System_Action_Game_Effect(IntPtr L, System.Action<Game.Effect> push) => ToLua.Push(L, push);

    public System.Action<Game.Effect3D> System_Action_Game_Effect3D(LuaFunction func, LuaTable self, bool flag) => (System.Action<Game.Effect3D>)LuaDelegate.Build(typeof(System.Action<Game.Effect3D>), func, self);
    public bool Check_System_Action_Game_Effect3D(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<Game.Effect3D>), L, pos);
    public void Push_System_Action_Game_Effect3D(IntPtr L, System.Action<Game.Effect3D> push) => ToLua.Push(L, push);

    /// <summary>
    /// System.Threading.WaitCallback is built like the others. The typeof uses the full name
    /// because System.Threading is not imported at the top of this class.
    /// </summary>
    public System.Threading.WaitCallback System_Threading_WaitCallback(LuaFunction func, LuaTable self, bool flag) => (System.Threading.WaitCallback)LuaDelegate.Build(typeof(System.Threading.WaitCallback), func, self);
    public bool Check_System_Threading_WaitCallback(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Threading.WaitCallback), L, pos);
    public void Push_System_Threading_WaitCallback(IntPtr L, System.Threading.WaitCallback push) => ToLua.Push(L, push);

    /// <summary>
    /// The string group mirrors the Role and GObject groups. System.String is shortened to string,
    /// so the stems are System_Predicate_string, System_Action_string and System_Comparison_string.
    /// </summary>
    public System.Predicate<System.String> System_Predicate_string(LuaFunction func, LuaTable self, bool flag) => (System.Predicate<System.String>)LuaDelegate.Build(typeof(System.Predicate<System.String>), func, self);
    public bool Check_System_Predicate_string(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Predicate<System.String>), L, pos);
    public void Push_System_Predicate_string(IntPtr L, System.Predicate<System.String> push) => ToLua.Push(L, push);

    public System.Action<System.String> System_Action_string(LuaFunction func, LuaTable self, bool flag) => (System.Action<System.String>)LuaDelegate.Build(typeof(System.Action<System.String>), func, self);
    public bool Check_System_Action_string(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<System.String>), L, pos);
    public void Push_System_Action_string(IntPtr L, System.Action<System.String> push) => ToLua.Push(L, push);

    public System.Comparison<System.String> System_Comparison_string(LuaFunction func, LuaTable self, bool flag) => (System.Comparison<System.String>)LuaDelegate.Build(typeof(System.Comparison<System.String>), func, self);
    public bool Check_System_Comparison_string(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Comparison<System.String>), L, pos);
    public void Push_System_Comparison_string(IntPtr L, System.Comparison<System.String> push) => ToLua.Push(L, push);

    /// <summary>
    /// The Game.MapArea group keeps the namespace in its stems, as System_Predicate_Game_MapArea
    /// shows, since only Int32, Single and String are shortened.
    /// </summary>
    public System.Predicate<Game.MapArea> System_Predicate_Game_MapArea(LuaFunction func, LuaTable self, bool flag) => (System.Predicate<Game.MapArea>)LuaDelegate.Build(typeof(System.Predicate<Game.MapArea>), func, self);
    public bool Check_System_Predicate_Game_MapArea(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Predicate<Game.MapArea>), L, pos);
    public void Push_System_Predicate_Game_MapArea(IntPtr L, System.Predicate<Game.MapArea> push) => ToLua.Push(L, push);

    public System.Action<Game.MapArea> System_Action_Game_MapArea(LuaFunction func, LuaTable self, bool flag) => (System.Action<Game.MapArea>)LuaDelegate.Build(typeof(System.Action<Game.MapArea>), func, self);
    public bool Check_System_Action_Game_MapArea(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Action<Game.MapArea>), L, pos);
    public void Push_System_Action_Game_MapArea(IntPtr L, System.Action<Game.MapArea> push) => ToLua.Push(L, push);

    /// <summary>
    /// Last triple, matching _S_62. It builds, checks and pushes
    /// System.Comparison&lt;Game.MapArea&gt;, whose delegate returns an int to its caller like the
    /// other Comparison entries.
    /// </summary>
    public System.Comparison<Game.MapArea> System_Comparison_Game_MapArea(LuaFunction func, LuaTable self, bool flag) => (System.Comparison<Game.MapArea>)LuaDelegate.Build(typeof(System.Comparison<Game.MapArea>), func, self);
    public bool Check_System_Comparison_Game_MapArea(IntPtr L, int pos) => TypeChecker.CheckDelegateType(typeof(System.Comparison<Game.MapArea>), L, pos);
    public void Push_System_Comparison_Game_MapArea(IntPtr L, System.Comparison<Game.MapArea> push) => ToLua.Push(L, push);
}

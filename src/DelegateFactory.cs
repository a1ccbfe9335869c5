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
    /// Each _S_ field holds one cached slot for the delegate type it declares; every callback type
    /// that scripts can use gets a separate field, so the types never share a slot.
    /// </summary>
    static System.Action _S_0;

    static UnityEngine.Events.UnityAction _S_1;

    static System.Predicate<System.Int32> _S_2;

    static System.Action<System.Int32> _S_3;

    static System.Action<System.Single> _S_4;

    static System.Action<System.String,System.String> _S_5;

    static System.Action<System.String,System.Single> _S_6;

    static System.Comparison<System.Int32> _S_7;

    static System.Func<System.Int32,System.Int32> _S_8;

    /// <summary>
    /// Slots for nested Unity delegate types name the outer type in full, as Camera.CameraCallback;
    /// the namespace alone would not resolve them.
    /// </summary>
    static UnityEngine.Camera.CameraCallback _S_9;

    static UnityEngine.Application.LowMemoryCallback _S_10;

    static UnityEngine.Application.AdvertisingIdentifierCallback _S_11;

    static UnityEngine.Application.LogCallback _S_12;

    static UnityEngine.AudioClip.PCMReaderCallback _S_13;

    static UnityEngine.AudioClip.PCMSetPositionCallback _S_14;

    static FairyGUI.EventCallback1 _S_15;

    static FairyGUI.EventCallback0 _S_16;

    static FairyGUI.ListItemRenderer _S_17;

    static FairyGUI.ListItemProvider _S_18;

    static FairyGUI.PlayCompleteCallback _S_19;

    static FairyGUI.TransitionHook _S_20;

    static FairyGUI.UIPackage.LoadResource _S_21;

    static FairyGUI.UIPackage.CreateObjectCallback _S_22;

    static FairyGUI.GObjectPool.InitCallbackDelegate _S_23;

    /// <summary>
    /// FairyGUI.TimerCallback and Framework.TimerCallback (_S_44) are different types with the same
    /// simple name, so each keeps its namespace to stay apart.
    /// </summary>
    static FairyGUI.TimerCallback _S_24;

    static FairyGUI.GTweenCallback _S_25;

    static FairyGUI.GTweenCallback1 _S_26;

    static System.Predicate<FairyGUI.GObject> _S_27;

    static System.Action<FairyGUI.GObject> _S_28;

    static System.Comparison<FairyGUI.GObject> _S_29;

    static FairyGUI.ButtonPlaySoundDelegate _S_30;

    static FairyGUI.UIConfig.SoundLoader _S_31;

    /// <summary>
    /// A class's Predicate, Action and Comparison slots sit side by side and stay separate, since
    /// each delegate type is distinct.
    /// </summary>
    static System.Predicate<Framework.LoadItem> _S_32;

    static System.Action<Framework.LoadItem> _S_33;

    static System.Comparison<Framework.LoadItem> _S_34;

    static System.Action<Framework.LuaSocketClient> _S_35;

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

    static System.Action<UnityEngine.Vector2,UnityEngine.Vector2> _S_46;

    static Framework.TouchHandle _S_47;

    static System.Action<System.Single,System.Single> _S_48;

    static Framework.HttpRequestCallback _S_49;

    static DG.Tweening.TweenCallback _S_50;

    static System.Action<Game.Role> _S_51;

    static System.Predicate<Game.Role> _S_52;

    static System.Comparison<Game.Role> _S_53;

    static System.Action<Game.Effect> _S_54;

    static System.Action<Game.Effect3D> _S_55;

    static System.Threading.WaitCallback _S_56;

    static System.Predicate<System.String> _S_57;

    static System.Action<System.String> _S_58;

    static System.Comparison<System.String> _S_59;

    static System.Predicate<Game.MapArea> _S_60;

    static System.Action<Game.MapArea> _S_61;

    static System.Comparison<Game.MapArea> _S_62;

    /// <summary>
    /// Call once at game startup, before any script builds a callback of these types. Register
    /// lives elsewhere in this partial class.
    /// </summary>
    public static void Init () {
        Register();
    }
}

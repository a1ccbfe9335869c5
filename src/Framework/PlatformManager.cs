/*
 * Watches the platform and forwards events to optional Action properties. Each Update polls
 * network reachability and the Escape key. Focus and quit come in through Manager overrides. Every
 * callback goes through Call, so an unset callback is simply skipped.
 */
using System;
using UnityEngine;

namespace Framework
{
    public class PlatformManager : Manager, IPlatformManager
    {
        /// <summary>
        /// Holds the Unity NetworkReachability value as an int, so a change can be detected by
        /// comparing ints.
        /// </summary>
        private int _networkReachability;

        public PlatformManager()
        {
            // Taken at construction, so the starting state never raises networkChanged; only later
            // changes do.
            _networkReachability = (int)Application.internetReachability;
        }

        public int networkReachability
        {
            get { return _networkReachability; }
        }

        public Action networkChanged { get; set; }
        public Action applicationGetFocus { get; set; }
        public Action applicationLoseFocus { get; set; }
        public Action applicationQuit { get; set; }
        public Action onEscKeyClicked { get; set; }

        /// <summary>
        /// iPhone X reports itself as model iPhone10,3 or iPhone10,6.
        /// </summary>
        public bool isIphoneX
        {
            get { return SystemInfo.deviceModel == "iPhone10,3" || SystemInfo.deviceModel == "iPhone10,6"; }
        }

        public override void Update(float deltaTime)
        {
            int reachability = (int)Application.internetReachability;
            // Fires once per change, on the first Update that sees the new value.
            if (reachability != _networkReachability)
            {
                _networkReachability = reachability;
                Call(networkChanged);
            }
            // GetKeyDown is true only on the frame the key goes down, so holding Escape fires
            // once.
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                Call(onEscKeyClicked);
            }
        }

        public override void OnApplicationGetFocus()
        {
            Call(applicationGetFocus);
        }

        public override void OnApplicationLoseFocus()
        {
            Call(applicationLoseFocus);
        }

        public override void OnApplicationQuit()
        {
            Call(applicationQuit);
        }

        public void Vibrate()
        {
            Handheld.Vibrate();
        }

        private static void Call(Action action)
        {
            if (action != null)
            {
                action();
            }
        }
    }
}

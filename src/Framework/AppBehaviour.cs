/*
 * Relays Unity lifecycle messages from the GameObject this component sits on to the App.inst
 * singleton, so App needs no MonoBehaviour of its own; Update passes Unity's Time.deltaTime.
 */
using UnityEngine;

namespace Framework
{
    public class AppBehaviour : MonoBehaviour
    {
        private void Update()
        {
            App.inst.Update(Time.deltaTime);
        }

        private void OnDestroy()
        {
            App.inst.Destroy();
        }

        private void OnApplicationFocus(bool focus)
        {
            // Focus gain and loss go to two separate App methods.
            if (focus)
            {
                App.inst.OnApplicationGetFocus();
            }
            else
            {
                App.inst.OnApplicationLoseFocus();
            }
        }

        private void OnApplicationPause(bool pause)
        {
            App.inst.OnApplicationPause(pause);
        }

        private void OnApplicationQuit()
        {
            App.inst.OnApplicationQuit();
        }
    }
}

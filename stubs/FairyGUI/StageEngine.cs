// Stand-in for FairyGUI's StageEngine: the MonoBehaviour whose Update drives the Stage on the engine's frame loop.
using UnityEngine;

namespace FairyGUI
{
    public class StageEngine : MonoBehaviour
    {
        private void Update()
        {
            Stage.inst.Update(Time.deltaTime);
        }
    }
}

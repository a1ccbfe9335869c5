// Stand-in for FairyGUI's UIPanel: a MonoBehaviour that builds one package component as its UI.
using UnityEngine;

namespace FairyGUI
{
    public class UIPanel : MonoBehaviour
    {
        public string packageName;
        public string componentName;

        public GComponent ui { get; private set; }
        public Container container { get; } = new Container();

        public void CreateUI()
        {
            ui = UIPackage.CreateObject(packageName, componentName) as GComponent;
        }
    }
}

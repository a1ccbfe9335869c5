// Stand-in for FairyGUI's UIPackage: a package of component descriptions read from a plain text entry "<package>.fui.txt", building UI object trees from them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

namespace FairyGUI
{
    public class UIPackage
    {
        public delegate object LoadResource(string name, string extension, Type type);
        public delegate void CreateObjectCallback(GObject result);

        private const string DescSuffix = ".fui";
        private static readonly Dictionary<string, UIPackage> _packages = new Dictionary<string, UIPackage>();
        private readonly Dictionary<string, List<string[]>> _components = new Dictionary<string, List<string[]>>();

        public string name { get; private set; }

        public static UIPackage AddPackage(AssetBundle bundle)
        {
            return AddPackage(bundle, bundle);
        }

        public static UIPackage AddPackage(AssetBundle desc, AssetBundle res)
        {
            foreach (TextAsset asset in desc.LoadAllAssets<TextAsset>())
            {
                if (asset.name.EndsWith(DescSuffix))
                {
                    return Add(asset.name.Substring(0, asset.name.Length - DescSuffix.Length), asset.text);
                }
            }
            throw new Exception("FairyGUI: no package description (*" + DescSuffix + ".txt) in bundle " + desc.name);
        }

        /// <summary>
        /// Reads from StreamingAssets here, whereas FairyGUI loads this path through Resources.
        /// </summary>
        public static UIPackage AddPackage(string descFilePath)
        {
            string path = Path.Combine(Application.streamingAssetsPath, descFilePath + DescSuffix + ".txt");
            return Add(Path.GetFileName(descFilePath), File.ReadAllText(path));
        }

        /// <summary>
        /// An unknown name is ignored here; FairyGUI throws for it.
        /// </summary>
        public static void RemovePackage(string packageName)
        {
            _packages.Remove(packageName);
        }

        public static GObject CreateObject(string pkgName, string resName)
        {
            UIPackage pkg;
            return _packages.TryGetValue(pkgName, out pkg) ? pkg.CreateComponent(resName) : null;
        }

        /// <summary>
        /// Calls back at once, before returning, whereas FairyGUI calls back after a later load.
        /// </summary>
        public static void CreateObjectAsync(string pkgName, string resName, CreateObjectCallback callback)
        {
            callback(CreateObject(pkgName, resName));
        }

        private static UIPackage Add(string packageName, string text)
        {
            UIPackage pkg;
            if (_packages.TryGetValue(packageName, out pkg))
            {
                return pkg;
            }
            pkg = new UIPackage { name = packageName };
            List<string[]> lines = null;
            foreach (string line in text.Split('\n'))
            {
                string[] f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 0)
                {
                    continue;
                }
                if (f[0] == "component")
                {
                    lines = new List<string[]>();
                    pkg._components[f[1]] = lines;
                }
                else if (lines == null)
                {
                    throw new FormatException("FairyGUI: '" + line + "' before the first component line in package " + packageName);
                }
                lines.Add(f);
            }
            _packages[packageName] = pkg;
            return pkg;
        }

        private GObject CreateComponent(string componentName)
        {
            List<string[]> lines;
            if (!_components.TryGetValue(componentName, out lines))
            {
                return null;
            }
            string[] head = lines[0];
            GComponent com = (GComponent)NewObject(head.Length > 4 ? head[4] : "component");
            if (head.Length > 3)
            {
                com.SetSize(Number(head[2]), Number(head[3]));
            }
            foreach (string[] f in lines.GetRange(1, lines.Count - 1))
            {
                if (f[0] == "child" && f.Length > 2)
                {
                    GObject child = NewObject(f[2]);
                    child.name = f[1];
                    if (f.Length > 4)
                    {
                        child.SetXY(Number(f[3]), Number(f[4]));
                    }
                    if (f.Length > 6)
                    {
                        child.SetSize(Number(f[5]), Number(f[6]));
                    }
                    com.AddChild(child);
                }
                else if (f[0] == "controller" && f.Length > 2)
                {
                    com.controllers.Add(new Controller(f[1], int.Parse(f[2], CultureInfo.InvariantCulture)));
                }
                else
                {
                    throw new FormatException("FairyGUI: bad line '" + string.Join(" ", f) + "' in " + name + "/" + componentName);
                }
            }
            return com;
        }

        private GObject NewObject(string type)
        {
            switch (type)
            {
                case "component": return new GComponent();
                case "button": return new GButton();
                case "progressbar": return new GProgressBar();
                case "text": return new GTextField();
                case "image": return new GImage();
                case "graph": return new GGraph();
                case "loader": return UIObjectFactory.NewLoader();
            }
            GObject obj = CreateComponent(type);
            if (obj == null)
            {
                throw new FormatException("FairyGUI: unknown type '" + type + "' in package " + name);
            }
            return obj;
        }

        private static float Number(string s)
        {
            return float.Parse(s, CultureInfo.InvariantCulture);
        }
    }
}

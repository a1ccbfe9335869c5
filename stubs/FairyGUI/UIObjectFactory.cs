// Stand-in for FairyGUI's UIObjectFactory: which class a package's "loader" children are made of.
using System;

namespace FairyGUI
{
    public static class UIObjectFactory
    {
        private static Type _loaderType;

        public static void SetLoaderExtension(Type type)
        {
            _loaderType = type;
        }

        internal static GLoader NewLoader()
        {
            return _loaderType != null ? (GLoader)Activator.CreateInstance(_loaderType) : new GLoader();
        }
    }
}

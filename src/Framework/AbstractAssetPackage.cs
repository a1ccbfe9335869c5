/*
 * An asset holding many named assets; subclasses supply lookup by name or by name and type, plus
 * listing by type.
 */
namespace Framework
{
    public abstract class AbstractAssetPackage : AbstractAsset, IAssetPackage
    {
        public abstract object GetAsset(string name);
        public abstract object GetAsset(string name, System.Type type);
        public abstract bool HasAsset(string name);
        public abstract object[] GetAssets(System.Type type);
    }
}

/*
 * An asset holding named contents, fetched either by name or by name and type.
 */
namespace Framework
{
    public interface IAssetPackage : IAsset
    {
        object GetAsset(string name);
        object GetAsset(string name, System.Type type);
    }
}

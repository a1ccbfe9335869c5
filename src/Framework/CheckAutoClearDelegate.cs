/*
 * A veto for AssetManager auto-clear: returning true keeps an otherwise expired asset.
 */
namespace Framework
{
    public delegate bool CheckAutoClearDelegate(IAsset asset);
}

/*
 * A plain AbstractAsset with no typed accessor; AssetFactory uses it for any unlisted load type.
 */
namespace Framework
{
    public class BinaryAsset : AbstractAsset
    {
    }
}

/*
 * Builds the AbstractAsset subclass that fits a load type and fills in the loaded object, its
 * bundle and its raw bytes, so every loader hands back the same IAsset shape.
 */
using UnityEngine;

namespace Framework
{
    public class AssetFactory
    {
        public static IAsset CreateAsset(LoadType type, object asset, AssetBundle assetBundle, byte[] bytes)
        {
            AbstractAsset ret;
            // The bundle and plain variants of texture and audio share one class each; any type
            // not listed here becomes a BinaryAsset.
            switch (type)
            {
                case LoadType.ASSETBUNDLE:
                    ret = new AssetBundleAsset();
                    break;
                case LoadType.BYTEARRAY:
                    ret = new ByteArrayAsset();
                    break;
                case LoadType.TEXTURE:
                case LoadType.TEXTURE_ASSET_BUNDLE:
                    ret = new TextureAsset();
                    break;
                case LoadType.AUDIO:
                case LoadType.AUDIO_ASSET_BUNDLE:
                    ret = new AudioAsset();
                    break;
                case LoadType.ACTION:
                    ret = new ActionAsset();
                    break;
                case LoadType.TEXTURE_EXT_SPRITE:
                    ret = new TextureExtSpriteAsset();
                    break;
                default:
                    ret = new BinaryAsset();
                    break;
            }
            // These are set after the switch, so each branch only has to pick the class.
            ret.asset = asset;
            ret.assetBundle = assetBundle;
            ret._bytes = bytes;
            return ret;
        }
    }
}

/*
 * Load kinds are numbered without gaps from 0 to 13, and AUTO is 0, so a default-initialized
 * LoadType reads as AUTO.
 */
namespace Framework
{
    public enum LoadType
    {
        AUTO = 0,
        BINARY = 1,
        BYTEARRAY = 2,
        TEXT = 3,
        JSON = 4,
        XML = 5,
        ASSETBUNDLE = 6,
        TEXTURE = 7,
        TEXTURE_ASSET_BUNDLE = 8,
        AUDIO = 9,
        AUDIO_ASSET_BUNDLE = 10,
        ACTION = 11,
        TEXTURE_EXT = 12,
        TEXTURE_EXT_SPRITE = 13,
    }
}

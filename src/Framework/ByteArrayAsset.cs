/*
 * An asset whose loaded object is a ByteArray; byteArray is null when the object is anything else.
 */
namespace Framework
{
    public class ByteArrayAsset : AbstractAsset
    {
        public ByteArray byteArray
        {
            get { return asset as ByteArray; }
        }
    }
}

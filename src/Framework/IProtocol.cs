/*
 * A message with a numeric id, encoded to and decoded from a ByteArray.
 */
namespace Framework
{
    public interface IProtocol
    {
        int protocolID { get; }
        void Decode(ByteArray bytes);
        void Encode(ByteArray bytes);
        void Reset();
    }
}

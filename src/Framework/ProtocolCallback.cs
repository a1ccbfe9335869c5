/*
 * Callback signature that receives a single IProtocol.
 */
namespace Framework
{
    public delegate void ProtocolCallback(IProtocol protocol);
}

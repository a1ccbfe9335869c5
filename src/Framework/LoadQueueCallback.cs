/*
 * Callback signature that receives a single LoadQueue.
 */
namespace Framework
{
    public delegate void LoadQueueCallback(LoadQueue loadQueue);
}

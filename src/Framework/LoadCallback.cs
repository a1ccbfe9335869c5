/*
 * Callback signature that receives a single LoadItem.
 */
namespace Framework
{
    public delegate void LoadCallback(LoadItem loadItem);
}

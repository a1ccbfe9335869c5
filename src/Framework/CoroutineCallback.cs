/*
 * Called with the task once a CoroutineTask's routine has run to its end.
 */
namespace Framework
{
    public delegate void CoroutineCallback(CoroutineTask task);
}

/*
 * Callback signature that takes no arguments and returns nothing.
 */
namespace Framework
{
    public delegate void TimerCallback();
}

/*
 * Settable handlers for touch down, touch up and touch move.
 */
namespace Framework
{
    public interface ITouchManager : IManager
    {
        TouchHandle OnTouchDown { get; set; }
        TouchHandle OnTouchUp { get; set; }
        TouchHandle OnTouchMove { get; set; }
    }
}

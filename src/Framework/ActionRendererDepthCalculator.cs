/*
 * Gives a renderer's depth from the view's direction and the renderer's type.
 */
namespace Framework
{
    public delegate int ActionRendererDepthCalculator(ActionDirection direction, int type);
}

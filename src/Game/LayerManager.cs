/*
 * Empty class with only a parameterless constructor; it holds no state.
 */
namespace Game
{
    public class LayerManager
    {
        public LayerManager()
        {

        }
    }
}

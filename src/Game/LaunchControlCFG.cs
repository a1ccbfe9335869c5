/*
 * Overrides ClonePrototype so that cloning yields a new, empty LaunchControlCFG instance.
 */
using Newtonsoft.Json;

namespace Game
{
    public class LaunchControlCFG : LaunchControlCFG_Generate
    {
        public override Framework.ITxtDataTable ClonePrototype()
        {
            return new LaunchControlCFG();
        }
    }
}

/*
 * Overrides ClonePrototype so that cloning yields a new, empty DeviceCFG.
 */
namespace Game
{
    public class DeviceCFG : DeviceCFG_Generate
    {
        public override Framework.ITxtDataTable ClonePrototype()
        {
            return new DeviceCFG();
        }
    }
}

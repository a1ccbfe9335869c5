/*
 * Overrides ClonePrototype so that cloning yields a new, empty MapRuleCFG.
 */
namespace Game
{
    public class MapRuleCFG : MapRuleCFG_Generate
    {
        public override Framework.ITxtDataTable ClonePrototype()
        {
            return new MapRuleCFG();
        }
    }
}

/*
 * Overrides ClonePrototype so that cloning yields a new, empty JobCFG.
 */
namespace Game
{
    public class JobCFG : JobCFG_Generate
    {
        public override Framework.ITxtDataTable ClonePrototype()
        {
            return new JobCFG();
        }
    }
}

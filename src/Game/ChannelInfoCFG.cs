/*
 * Overrides ClonePrototype so that cloning yields a new, empty ChannelInfoCFG.
 */
namespace Game
{
    public class ChannelInfoCFG : ChannelInfoCFG_Generate
    {
        public override Framework.ITxtDataTable ClonePrototype()
        {
            return new ChannelInfoCFG();
        }
    }
}

/*
 * Turns a map point row's X and Y columns into a Framework.MapPos, building a new value on every
 * read.
 */
namespace Game
{
    public class MapPointCFG : MapPointCFG_Generate
    {
        public Framework.MapPos mapPos
        {
            get { return new Framework.MapPos(_MapX, _MapY); }
        }
        public override Framework.ITxtDataTable ClonePrototype()
        {
            return new MapPointCFG();
        }
    }
}

/*
 * Resolves a map relation row's PointID to its MapPointCFG row on first use, and logs an error
 * when the point table has no such row.
 */
namespace Game
{
    public class MapRelCFG : MapRelCFG_Generate
    {
        public override Framework.ITxtDataTable ClonePrototype()
        {
            return new MapRelCFG();
        }

        private MapPointCFG _mapPointCfg;
        public MapPointCFG mapPointCfg
        {
            get
            {
                if (_mapPointCfg == null)
                {
                    _mapPointCfg = Framework.App.tableManager.GetTxtDataTable<MapPointCFG>("MapPointCFG", _PointID);
                    // A null result is not cached, so every later read repeats both the lookup and
                    // the error log.
                    if (_mapPointCfg == null) 
                    {
                        Framework.App.logManager.Error("地图传送关系表未找到传送点：ID:" + this._ID + " PointID:" + _PointID);
                    }
                }
                return _mapPointCfg;
            }
        }
    }
}

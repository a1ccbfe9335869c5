/*
 * Finds a route of transfer points between two maps. Init indexes MapRelCFG rows as FromMap →
 * ToMap → row. GetMapPointPath walks that graph depth-first and returns the transfer points in
 * travel order.
 */
using UnityEngine;
using System.Collections.Generic;
using Framework;

namespace Game
{
    public class ModelMap : AbstractModel
    {
        /// <summary>
        /// The outer key is the source map and the inner key the destination; a later row with the
        /// same pair replaces the earlier one.
        /// </summary>
        Dictionary<int, Dictionary<int, MapRelCFG>> _mapRels;

        public ModelMap()
        {
        }

        protected override void Init()
        {
            InitMapRels();
        }

        void InitMapRels()
        {
            _mapRels = new Dictionary<int, Dictionary<int, MapRelCFG>>();
            var dict = App.tableManager.GetTxtDataTables("MapRelCFG");
            foreach (var kv in dict)
            {
                var data = kv.Value as MapRelCFG;
                Dictionary<int, MapRelCFG> dataDict;
                if(_mapRels.TryGetValue(data.FromMap,out dataDict) == false)
                {
                    _mapRels[data.FromMap] = dataDict = new Dictionary<int, MapRelCFG>();
                }

                dataDict[data.ToMap] = data;
            }
        }

        /// <summary>
        /// Returns an empty list when both IDs are equal, null when no route exists, and otherwise
        /// one mapPointCfg per hop starting at originalMapID.
        /// </summary>
        public List<MapPointCFG> GetMapPointPath(int originalMapID,int targetMapID)
        {
            List<MapPointCFG> path = new List<MapPointCFG>(2);
            bool pass = true;
            
            if(originalMapID != targetMapID)
            {
                pass = GetMapPointPathByMapID(originalMapID, targetMapID, 0, originalMapID, path);
            }

            if(pass )
            {
                return path;
            }//if

            return null;
        }

        /// <summary>
        /// Depth-first search from testMapID. A direct link to the target ends the search.
        /// Otherwise each unvisited neighbour other than the previous map and the origin is tried,
        /// and on success the link into it is inserted at the front. Example: A links to B and B
        /// links to C; searching A to C gives [A→B point, B→C point]. checkList is shared across
        /// branches, so each map is explored once, and the first route found wins even if it is not
        /// the shortest.
        /// </summary>
        bool GetMapPointPathByMapID(int originalMapID,
           int targetMapID,
           int fromMapID,
           int testMapID,
           List<MapPointCFG> path,
           List<int> checkList = null)
        {
            if (checkList == null)
            {
                checkList = new List<int>(2);
            }

            Dictionary<int, MapRelCFG> dict;

            if (_mapRels.TryGetValue(testMapID, out dict))
            {
                MapRelCFG data = null;
                if (dict.TryGetValue(targetMapID, out data))
                {//已经有了
                    path.Insert(0, data.mapPointCfg);
                    return true;
                }

                foreach (var kv in dict)
                {
                    int mapID = kv.Key;                    
                    if(mapID != fromMapID && mapID != originalMapID && checkList.IndexOf(mapID) == -1)
                    {
                        checkList.Add(mapID);
                        if (GetMapPointPathByMapID(originalMapID, targetMapID, testMapID, mapID, path, checkList))
                        {
                            path.Insert(0, dict[mapID].mapPointCfg);
                            return true;
                        }
                    }
                }//for
            }

            return false;
        } 
    }
}

/*
 * Loads a map configuration by id and sizes the shared MapVo from tile settings. It places the
 * camera and the Map object, and fills a reusable pathfinding grid with the map's block data.
 * After that it answers walkability questions by combining grid blocks with scene rules checked
 * through GameLuaHelper. It builds A* paths and merges them into walk or run steps, and fires area
 * Enter and Exit as the player's position changes. Init must run before anything else, and ShowMap
 * must run before any query that reads _mapCfg. The two controller classes hold in-map step lists
 * and cross-map waypoint lists, which are consumed from the front.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using Framework;

namespace Game
{
    public class ModuleMap : AbstractModule
    {
        /// <summary>
        /// When true, the Vector2 MoveMap skips clamping to the MapVo range, so the camera keeps
        /// following the role even past the map edges.
        /// </summary>
        public static bool IsLockCameraWithRole = true; //是否让人物移动时摄像机也移动
        private GameObject _mapContainer; //地图容器
        public GameObject mapContainer
        {
            get { return _mapContainer; }
        }

        private Transform _mapContainerTransform; //地图容器role
        public Transform mapContainerTransform
        {
            get { return _mapContainerTransform; }
        }

        private Transform _cameraTransform; //相机用于移地图
        /// <summary>
        /// Half of the role height. It is subtracted from map y before the camera is placed, which
        /// shifts the view up from the role's map point by that amount.
        /// </summary>
        private float _cameraOffsetY; //Team position offset
        private Map _map; //地图对象
        public Map map
        {
            get { return _map; }
        }
        private AStar _astar; //寻路
        private Grid _grid; //寻路数据
        private MapCFG _mapCfg; //地图配置
        public MapCFG mapCfg
        {
            get { return _mapCfg; }
        }
        public int renderWidthHalf
        {
            get { return mapVo.renderWidthHalf; }
        }
        public int renderHeightHalf
        {
            get { return mapVo.renderHeightHalf; }
        }
        private MapVo _mapVo; //Map range
        public MapVo mapVo
        {
            get { return _mapVo; }
        }
        private MapPos _position;
        public MapPos position
        {
            get { return _position; }
        }
        public Vector2 mapPosition
        {
            get { return _map.center; }
        }
        /// <summary>
        /// The areas the player stood in at the last SetMapPosition call. A null value means none,
        /// and it is compared with the new list to find which areas were entered or left.
        /// </summary>
        private List<MapArea> _mapAreas;

        public ModuleMap(string moduleName) : base(moduleName)
        {
        }

        protected override void Init()
        {
            base.Init();

            _map = new Map();
            _astar = new AStar();
            // The grid is allocated once at the maximum size and reused for every map; ShowMap
            // only reloads its block data through InitGridData.
            _grid = new Grid(GridType.DIRECTION_8);
            _grid.InitGrid(MapSetting.maxGridSize, MapSetting.maxGridSize);
            _astar.grid = _grid;

            _mapVo = new MapVo();
            _mapVo.renderWidth = MapSetting.renderWidth;
            _mapVo.renderHeight = MapSetting.renderHeight;
            _mapVo.tileWidth = MapSetting.tileWidth;
            _mapVo.tileHeight = MapSetting.tileHeight;

            // SetMapContainer also writes _map.mapContainer, so it must run after _map is created
            // above.
            SetMapContainer(GameObject.Find("mapContainer"));
            _cameraTransform = Camera.main.transform;
            // Applies the same offset in ShowMap and MoveMap.
            _cameraOffsetY = RoleSetting.ROLE_HEIGHT / 2f;

            // On every stage resize, the render size and tile bounds are recomputed for the map
            // already shown.
            GameEngine.onStageSizeChanged += OnStageSizeChanged;
        }

        /// <summary>
        /// 重置游戏数据
        /// </summary>
        public void ResetGame()
        {
            _map.Reset();
            _mapContainer.SetActive(false);
            _position.SetNone();
            // With the area list cleared, the next SetMapPosition reports every area at the new
            // position as entered and fires no Exit for the old ones.
            _mapAreas = null;
        }

        private void OnStageSizeChanged()
        {
            _mapVo.renderWidth = MapSetting.renderWidth;
            _mapVo.renderHeight = MapSetting.renderHeight;
            // The highest tile index, not the count. For example, a map 1000 wide with a tile
            // width of 256 gives ceil(3.906) = 4, minus 1 = 3, so indices run 0 to 3.
            _mapVo.maxTileX =
                Mathf.CeilToInt(((float)mapVo.mapWidth) / MapSetting.tileWidth) - 1;
            _mapVo.maxTileY =
                Mathf.CeilToInt(((float)mapVo.mapHeight) / MapSetting.tileHeight) - 1;
            _mapVo.RefreshRenderSize();
            // The block size is refreshed after the MapVo is updated, since the Map reads the new
            // render size.
            _map.RefreshBlockSize();
        }
        #region 场景处理

        public void SetMapContainer(GameObject container)
        {
            _mapContainer = container;
            _mapContainerTransform = _mapContainer.transform;
            _map.mapContainer = container;
        }

        /// <summary>
        /// 显示地图
        /// </summary>
        /// <param name="id">地图ID</param>
        /// <param name="x">地图中心坐标X</param>
        /// <param name="y">地图中心坐标Y</param>
        public void ShowMap(int id, int x, int y)
        {
            _mapContainer.SetActive(true);
            // The config row is fetched by id, and its derived data (mapData and its blocks and
            // areas) is built lazily, only the first time that row is shown.
            _mapCfg = App.tableManager.GetTxtDataTable("MapCFG", id) as MapCFG;
            if (!_mapCfg.isInit)
            {
                _mapCfg.Init();
            }
            _mapVo.id = _mapCfg.MapImg; //地图名
            _mapVo.mapWidth = _mapCfg.mapData.mapWidth; //Map width
            _mapVo.mapHeight = _mapCfg.mapData.mapHeight; //Map height
            _mapVo.maxTileX =
                Mathf.CeilToInt(((float)mapVo.mapWidth) / MapSetting.tileWidth) - 1; //Tile x count
            _mapVo.maxTileY =
                Mathf.CeilToInt(((float)mapVo.mapHeight) / MapSetting.tileHeight) - 1; //Tile y count
            // Must follow the width, height and tile bounds above, because the render range and
            // min/max used for clamping come from them.
            _mapVo.RefreshRenderSize();

            _position.x = x;
            _position.y = y;
            // The tile coordinates are stored as the player position, then turned into a real 2D
            // position for the camera.
            Vector2 position = _position.GetRealPosition2D();
            // Clamps into [minX, maxX]; because Max is applied last, minX wins if the range is
            // inverted. With minX 200 and maxX 800, an x of 900 becomes 800 and an x of 100
            // becomes 200.
            position.x = Mathf.Max(Mathf.Min(position.x, _mapVo.maxX), _mapVo.minX);
            position.y = Mathf.Max(Mathf.Min(position.y - _cameraOffsetY, _mapVo.maxY), _mapVo.minY);
            // Map y is negated for world space, so larger map y values sit lower on screen.
            _cameraTransform.position = new Vector3(
                position.x,
                -position.y,
                _cameraTransform.position.z);
            // The Map receives the clamped centre, so it and the camera stay aligned at the edges.
            _map.Show(_mapVo, position);
            // Block data is loaded after the map is shown; until then, pathfinding uses the
            // previous map's grid.
            _grid.InitGridData(_mapCfg.mapData.blocks);
            // Lua is told the unclamped tile x and y that were requested, not the clamped camera
            // point.
            GameLuaHelper.ShowMapComplete(id, x, y);
        }

        public void ShowMap(int id, MapPos pos)
        {
            ShowMap(id, pos.x, pos.y);
        }

        /// <summary>
        /// 移动地图
        /// </summary>
        /// <param name="pos"></param>
        public void MoveMap(Vector2 pos)
        {
            // Locked mode follows the role exactly, applying only the height offset.
            if (IsLockCameraWithRole) //锁定相机位置
            {
                pos.y = pos.y - _cameraOffsetY;
            }
            else
            {
                pos.x = Mathf.Max(Mathf.Min(pos.x, _mapVo.maxX), _mapVo.minX); //最大X下移动范围
                pos.y = Mathf.Max(Mathf.Min(pos.y - _cameraOffsetY, _mapVo.maxY), _mapVo.minY); //最大Y上下移动范围
            }

            _cameraTransform.position = new Vector3(
                pos.x,
                -pos.y,
                _cameraTransform.position.z);
            // The camera and the Map get the same adjusted point, so they move together.
            _map.MoveTo(pos.x, pos.y);
        }

        /// <summary>
        /// Tweens only the Map. Unlike the Vector2 overload, it neither clamps nor subtracts
        /// _cameraOffsetY, and the camera does not move.
        /// </summary>
        public void MoveMap(Vector2 pos, float time, Ease ease = Ease.OutQuad, TweenCallback callback = null)
        {
            _map.MoveTo(pos, time, ease, callback);
        }

        public void MoveCamera(float x, float y, float time, TweenCallback callback)
        {
            // The camera tween and the Map tween use the same time, but the camera uses its
            // default ease while the Map uses Linear. The callback is attached only to the Map
            // tween.
            _cameraTransform.DOLocalMove(new Vector3(x, -y, _cameraTransform.position.z), time);
            MoveMap(new Vector2(x, y), time, Ease.Linear, callback);
        }

        /// <summary>
        /// 设置玩家位置
        /// </summary>
        public void SetMapPosition(MapPos pos, int enterType)
        {
            // The position is stored before the area diff, so Enter and Exit handlers already see
            // the new position.
            _position = pos;

            //处理进入退出场景 触发
            var mapAreas = _mapCfg.mapData.GetAreas(pos);
            if (_mapAreas != null)
            {
                foreach (var mapArea in _mapAreas)
                {
                    if (mapAreas == null || !mapAreas.Contains(mapArea))
                        mapArea.Exit(enterType);
                }
            }
            if (mapAreas != null)
            {
                foreach (var mapArea in mapAreas)
                {
                    if (_mapAreas == null || !_mapAreas.Contains(mapArea))
                        mapArea.Enter(enterType);
                }
            }
            _mapAreas = mapAreas;
        }

        /// <summary>
        /// 通过场景坐标 取得 地图坐标
        /// </summary>
        /// <param name="worldPosition">坐标</param>
        /// <returns>地图坐标</returns>
        public MapPos GetMapPosByWorldPosition(Vector3 worldPosition, bool isRound = false)
        {
            var pos = new MapPos();
            // World coordinates are truncated toward zero to ints before conversion, and isRound
            // is passed through to SetRealPosition.
            pos.SetRealPosition((int)worldPosition.x, (int)worldPosition.y, isRound);
            return pos;
        }

        /// <summary>
        /// 取得某个坐标是否不透明
        /// </summary>
        public bool GetTransparent(int x, int y)
        {
            return _mapCfg.mapData.GetTransparent(x, y);
        }

        public bool GetTransparent(MapPos pos)
        {
            return _mapCfg.mapData.GetTransparent(pos);
        }

        /// <summary>
        /// 检查某个坐标是否符合规则
        /// </summary>
        public bool CheckRule(int x, int y, int ruleID, int ruleData = 0)
        {
            // Every rule check goes to Lua with the current map's ID, so ShowMap must have set
            // _mapCfg first.
            return GameLuaHelper.CheckRule(_mapCfg.ID, x, y, ruleID, ruleData);
        }

        public bool CheckRule(MapPos position, int ruleID, int ruleData = 0)
        {
            return CheckRule(position.x, position.y, ruleID, ruleData);
        }

        //查询格子是否有阻挡
        public bool GetGridMoveable(int x, int y)
        {
            // HasNode guards against coordinates outside the grid before the walkable flag is
            // read.
            return _grid.HasNode(x, y) && _grid.GetWalkable(x, y);
        }

        public bool GetGridMoveable(MapPos position)
        {
            return GetGridMoveable(position.x, position.y);
        }

        /// <summary>
        /// Passes only if the grid cell is open and the cant_move rule is not set. When
        /// ignoreTransfer is false, cells with a transfer rule are also refused; the default of
        /// true treats them as walkable.
        /// </summary>
        public bool GetMoveable(int x, int y, bool ignoreTransfer = true)
        {
            if (!GetGridMoveable(x, y)) //有阻挡
                return false;

            //ruleID cant_move不可剧情通过
            if (CheckRule(x, y, (int)EnumSceneRule.cant_move))
                return false;

            //在传送域上
            if (!ignoreTransfer && CheckRule(x, y, (int)EnumSceneRule.transfer))
                return false;

            return true;
        }

        public bool GetMoveable(MapPos position, bool ignoreTransfer = true)
        {
            return GetMoveable(position.x, position.y, ignoreTransfer);
        }
        //是否可走
        public bool GetMoveable(MapPos originalPos, MapPos targetPos)
        {
            // Both the cell one WALK_SIZE from the target, along the direction the target gives
            // for the origin, and the target itself must be movable.
            ActionDirection direction = targetPos.GetDirectionByMapPos(originalPos);
            MapPos routeMapPos = targetPos.GetPosByDirection(direction, RoleSetting.WALK_SIZE);
            bool routeMoveable = GetMoveable(routeMapPos);
            if (!routeMoveable)
                return false;

            return GetMoveable(targetPos);
        }

        /// <summary>
        /// 尝试触发
        /// </summary>
        public void TryToTriggerTransfer()
        {
        }
        #endregion

        #region 寻路处理
        /// <summary>
        /// 更新可行走信息，人行走会改变阻挡状态
        /// </summary>
        public void UpdateWalkable(MapPos position)
        {
            // Recomputes the blocked flag of one grid node from the rules on its cell and the
            // roles standing there.
            bool hasCantCrossOne = false;
            var cantCrossPlayer = CantCrossPlayer(position);
            var cantCrossMonster = CantCrossMonster(position);
            if (cantCrossPlayer || cantCrossMonster)
            {
                var roles = RoleManager.inst.GetRolesByPos(position);
                if (roles != null)
                {
                    foreach (var role in roles)
                    {
                        // The controlled role and dead roles never block the cell.
                        if (role.isControlRole) continue;
                        if (!role.roleData.isAlive) continue;
                        if (cantCrossPlayer && role.roleData.isPerson)
                        {
                            // A single blocking role is enough, so the scan stops at the first
                            // match.
                            hasCantCrossOne = true; break;
                        }
                        if (cantCrossMonster && role.roleData.isNotPersonRole)
                        {
                            hasCantCrossOne = true; break;
                        }
                    }
                }
            }

            Node node = _grid.GetNode(position.x, position.y);
            if (hasCantCrossOne)
            {
                // Otherwise the node goes back to its default walkable state, which undoes an
                // earlier block once the blocking role has left.
                node.walkable = false;
            }
            else
            {
                node.ResetWalkable();
            }
        }

        /// <summary>
        /// 寻路
        /// </summary>
        public List<MapMoveNode> FindNodePath(int startX, int startY, int endX, int endY, bool walk = false)
        {
            // A* runs on the grid that UpdateWalkable and ShowMap keep current, and the raw node
            // list is then merged into move steps.
            List<Node> nodePath = _astar.Find(startX, startY, endX, endY);
            return MergeNodePath(nodePath, walk);
        }

        private List<MapMoveNode> MergeNodePath(List<Node> path, bool walk = false)
        {
            // A null or empty A* result gives null.
            if (path == null || path.Count <= 0) return null;
            List<MapMoveNode> pathPos = new List<MapMoveNode>(path.Count);
            if (walk)
            {
                // Index 0 is the start cell, so walk mode emits one walk step for every later
                // node.
                for (int i = 1; i < path.Count; i++)
                    pathPos.Add(new MapMoveNode(path[i], true));
            }
            else
            {
                // Non-walk mode looks at three nodes at a time. If the two steps from start to
                // next to last have the same delta, it emits the far node as a run and jumps two
                // nodes; otherwise it emits the next node as a walk and advances one.
                int start = 0, end = path.Count - 1;
                while (start != end)
                {
                    int current = start + 2;
                    // With one node left after start, it is emitted as a walk step.
                    if (current > end)
                    {
                        pathPos.Add(new MapMoveNode(path[end], true));
                        break;
                    }
                    int target = start + 1;
                    Node sNode = path[start];
                    Node nNode = path[target];
                    Node lNode = path[current];
                    // Example path (0,0),(1,1),(2,2),(2,3): the deltas (1,1) and (1,1) match, so a
                    // run is emitted to (2,2). Only (2,3) is then left, and it is added as a walk.
                    if ((nNode.x - sNode.x) == (lNode.x - nNode.x) && (nNode.y - sNode.y) == (lNode.y - nNode.y))
                    {
                        pathPos.Add(new MapMoveNode(lNode, false));
                        start = current;
                    }
                    else
                    {
                        pathPos.Add(new MapMoveNode(nNode, true));
                        start = target;
                    }
                }
            }

            // A path of one node yields no moves and is reported as null rather than an empty
            // list.
            if (pathPos.Count > 0)
                return pathPos;

            return null;
        }

        /// <summary>
        /// 寻找传送路线
        /// </summary>
        public List<MapPos> FindMapPath(int mapID, MapPos position)
        {
            // The waypoints come from the map-point route between the current map and the target
            // map. A null route means there is no way to get there.
            var mapPoints = GameModels.map.GetMapPointPath(_mapCfg.ID, mapID);
            if (mapPoints == null) return null;
            var ret = new List<MapPos>(mapPoints.Count);

            if (mapPoints.Count > 0)
            {
                foreach (var mapPoint in mapPoints)
                {
                    ret.Add(new MapPos(mapPoint.MapX, mapPoint.MapY));
                }
            }
            // The requested final position is always appended last, after any waypoints.
            ret.Add(position);

            return ret;
        }

        /// <summary>
        /// 取得可走位置通过方向
        /// </summary>
        /// <param name="direction">方向</param>
        /// <param name="isWalk">是否默认走路</param>
        /// <returns></returns>
        public MapMoveData GetMoveDataByDirection(MapPos position, ActionDirection direction, bool isWalk, bool ignoreTransfer = true)
        {
            // The default is a walk step in the requested direction; the result may change to a
            // run or to a neighbouring direction.
            bool moveWalk = true;
            ActionDirection moveDirection = direction;
            //取出玩家往向方向1格的时方向
            MapPos movePos = position.GetPosByDirection(direction, RoleSetting.WALK_SIZE);
            //是否不可走
            if (!GetMoveable(movePos, ignoreTransfer))
            {
                //判断上一个方向是否可走
                moveDirection = ActionDirectionUtil.GetPreviousDirection(direction);
                movePos = position.GetPosByDirection(moveDirection, RoleSetting.WALK_SIZE);
                if (!GetMoveable(movePos, ignoreTransfer))
                {
                    //再判断下一个方向是否可走
                    moveDirection = ActionDirectionUtil.GetNextDirection(direction);
                    movePos = position.GetPosByDirection(moveDirection, RoleSetting.WALK_SIZE);
                }
            }

            if (GetMoveable(movePos, ignoreTransfer))
            {
                if (!isWalk)
                {
                    //默认跑步 检查方向的第二位是否可走
                    MapPos runPos = position.GetPosByDirection(moveDirection, RoleSetting.RUN_SIZE);
                    //正前方是可走的
                    if (GetMoveable(runPos, ignoreTransfer))
                    {
                        movePos = runPos;
                        moveWalk = false;
                    }
                }

                MapMoveData moveData = new MapMoveData();
                moveData.position = movePos;
                moveData.direction = moveDirection;
                moveData.isWalk = moveWalk;
                return moveData;
            }
            else
            {
                return null;
            }
        }

        public MapMoveData GetMoveDataByPosition(MapPos position, MapPos destPosition, bool isWalk, int minDist, bool ignoreTransfer = true)
        {
            // Distance is in map tiles from the current position to the destination.
            var dist = destPosition.GetMapDistByMapPos(position);
            //达到目的地
            if (dist == minDist)
            {
                // Returns null only when the distance equals minDist exactly; any other distance
                // still produces a step.
                return null;
            }

            ActionDirection direction = ActionDirection.DOWN;
            //重叠不知怎么取方向 取可行走坐标方向
            if (dist == 0)
            {
                foreach (var dir in ActionDirectionUtil.ALL_DIRECTIONS)
                {
                    var walkPos = position.GetPosByDirection(dir, RoleSetting.WALK_SIZE);
                    if (GetMoveable(walkPos, ignoreTransfer))
                    {
                        direction = dir;
                        break;
                    }
                }
            }
            else
            {
                direction = position.GetDirectionByMapPos(destPosition);
            }

            //距离不超过跑步距离时改为走路
            if (!isWalk && dist <= RoleSetting.RUN_SIZE)
            {
                // A run would overshoot when the target is within RUN_SIZE, so the step becomes a
                // walk.
                isWalk = true;
            }
            return GetMoveDataByDirection(position, direction, isWalk, ignoreTransfer);
        }

        #endregion

        #region 阻挡处理
        /// <summary>
        /// Reads the cant_cross_player rule for the cell, and UpdateWalkable uses it to decide
        /// whether a person blocks it.
        /// </summary>
        public bool CantCrossPlayer(int x, int y)
        {
            return CheckRule(x, y, (int)EnumSceneRule.cant_cross_player);
        }

        public bool CantCrossPlayer(MapPos position)
        {
            return CheckRule(position, (int)EnumSceneRule.cant_cross_player);
        }

        public bool CantCrossMonster(int x, int y)
        {
            return CheckRule(x, y, (int)EnumSceneRule.cant_cross_monster);
        }

        public bool CantCrossMonster(MapPos position)
        {
            return CheckRule(position, (int)EnumSceneRule.cant_cross_monster);
        }

        public Vector2 GetScreenPosition(float mapX, float mapY)
        {
            return map.GetScreenPosition(mapX, mapY);
        }

        #endregion
    }

    /// <summary>
    /// 移动控制器
    /// </summary>
    public class AutoMoveController
    {
        /// <summary>
        /// Holds an in-map step list and consumes it from the front; RemoveNextNode mutates the
        /// same list that was passed to Start.
        /// </summary>
        List<MapMoveNode> _path;
        public List<MapMoveNode> path
        {
            get { return _path; }
            set { _path = value; }
        }
        MapPos _destination;
        public MapPos destination
        {
            get { return _destination; }
            set { _destination = value; }
        }

        System.Action _callback;
        public System.Action callback
        {
            get { return _callback; }
            set { _callback = value; }
        }
        public bool hasNode
        {
            // An emptied list still counts as having no node, because RemoveNextNode leaves it as
            // an empty list rather than null.
            get { return _path != null && _path.Count > 0; }
        }
        public MapMoveNode nextNode
        {
            // Reads index 0 with no check, so callers test hasNode first.
            get { return _path[0]; }
        }

        public void RemoveNextNode()
        {
            _path.RemoveAt(0);
        }

        public void Start(List<MapMoveNode> path, MapPos destination, System.Action callback = null)
        {
            _destination = destination;
            _path = path;
            _callback = callback;
        }

        public void Stop()
        {
            // SetNone clears the destination instead of replacing it.
            _destination.SetNone();
            _path = null;
            _callback = null;
        }

        public void ExecuteCallback()
        {
            if (_callback != null)
                _callback();
        }

    }

    /// <summary>
    /// Holds a cross-map route of MapPos waypoints, as built by FindMapPath, together with the
    /// target map id and final position.
    /// </summary>
    public class MapMoveController
    {
        private int _mapID;
        private MapPos _destPos;
        private List<MapPos> _path;

        public int mapID
        {
            get { return _mapID; }
            set { _mapID = value; }
        }
        public MapPos destPos
        {
            get { return _destPos; }
            set { _destPos = value; }
        }
        public List<MapPos> path
        {
            get { return _path; }
            set { _path = value; }
        }
        public bool isFinish
        {
            // Finished means the list is null. RemoveNextPos sets it to null after the last
            // waypoint, and Start with a null path counts as finished straight away.
            get { return _path == null; }
        }
        public MapPos nextPos
        {
            get { return _path[0]; }
        }

        public void RemoveNextPos()
        {
            _path.RemoveAt(0);
            // Replacing the empty list with null is what makes isFinish turn true.
            if (_path.Count == 0) _path = null;
        }

        public void Start(int mapID, MapPos destPos, List<MapPos> path)
        {
            _mapID = mapID;
            _path = path;
            _destPos = destPos;
        }

        public void Stop()
        {
            _mapID = 0;
            // Resets the destination to a default MapPos, unlike AutoMoveController.Stop, which
            // calls SetNone.
            _destPos = new MapPos();
            _path = null;
        }
    }
}

/*
 * Shows the launch scene and lets its layers drift with device tilt. Create reuses an existing
 * "LaunchShow" object or instantiates the prefab from an asset bundle, read from streaming assets
 * or loaded through the resource manager when hot update is on, and makes sure this component is
 * on it. Awake records the instance, finds the camera, reads layer settings when UseLayerAnimation
 * is on, looks each material's shader up again by name and scales the "xuanfu" background. Update
 * turns each large enough tilt change into a target offset, LateUpdate spends it over the
 * following frames on every layer within bounds, and Close disposes the instance and releases the
 * bundle.
 */
using Framework;
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    public class LaunchShow : MonoBehaviour
    {
        /// <summary>
        /// Per-layer state: initPos is the resting local position, speed scales the tilt offset,
        /// and vMin/vMax bound how far the layer may move from initPos. Only x and y are filled
        /// from config.
        /// </summary>
        class LayerMove
        {
            public Transform trans;
            public Vector3 initPos = Vector3.zero;
            public Vector3 speed = Vector3.zero;
            public Vector3 vMin = Vector3.zero;
            public Vector3 vMax = Vector3.zero;
            public bool canMove = true;
        }
        /// <summary>
        /// Set in Awake and used by Close to reach the live instance.
        /// </summary>
        private static LaunchShow _inst;
        private static string _packageName = "assets/launch/launchshow.ab";
        private static readonly string PrefabName = "LaunchShow";

        private Camera _selfCam;
        private float _speed = 1.0f;

        /// <summary>
        /// Must be set before Awake runs, since the layer config is read only there; Update also
        /// checks it every frame.
        /// </summary>
        public static bool UseLayerAnimation = false;   //是否开启层级动画

        private Vector3 _lastAcceleration = Vector3.zero;
        private Vector3 _deltaAccel = Vector3.zero;
        private Vector3 _adjustAccel = Vector3.zero;
        private Vector3 _endChange = Vector3.zero;
        private Vector3 _totalChange = Vector3.zero;

        /// <summary>
        /// Static root shared by Create and Dispose; Dispose destroys it and sets it back to null.
        /// </summary>
        private static GameObject _showRoot = null;

        private List<LayerMove> layerMoves = new List<LayerMove>();

        private Transform xuanfuBG;

        private Vector3 xuanfuBGInitScale = Vector3.zero;

        #region Angle Animation
        /// <summary>
        /// Tilt changes smaller than this many degrees between the current and the last stored
        /// acceleration vector are ignored; angleMin and angleMax bound UpdateCamera.
        /// </summary>
        private static float angleThresold = 2;
        private static Vector3 angleMin = new Vector3(-6, -4, 0);
        private static Vector3 angleMax = new Vector3(6, 4, 0);
        #endregion

        #region Layer Animation
        /// <summary>
        /// Once the unspent part of a target offset is this short or shorter, LateUpdate applies
        /// all of it at once.
        /// </summary>
        private static float moveReachedThresold = 0.1f;

        #endregion

        #region Static Methods
        public static void Create()
        {
            float time1 = UnityEngine.Time.realtimeSinceStartup;
            // An existing object named LaunchShow is reused, with the component added if missing,
            // and nothing is loaded.
            _showRoot = GameObject.Find(PrefabName);
            if (null != _showRoot)
            {
                LaunchShow curUI = _showRoot.GetComponent<LaunchShow>();
                if (null == curUI)
                {
                    curUI = _showRoot.AddComponent<LaunchShow>();
                }
                return;
            }
            if (Main.LaunchHotupdate == false)
            {
                // The bundle is read from streaming assets and loaded synchronously; after
                // instantiation it is unloaded with false, which keeps the objects already loaded
                // from it.
                var bytes = App.fileManager.ReadFileStreaming(_packageName);
                AssetBundle assBundle = AssetBundle.LoadFromMemory(bytes);
                UnityEngine.Object preObj = assBundle.LoadAsset(PrefabName, typeof(GameObject));
                _showRoot = UnityEngine.Object.Instantiate(preObj) as GameObject;
                _showRoot.name = PrefabName;
                // Adding the component runs its Awake, so camera lookup and scaling happen right
                // after instantiation.
                UnityUtil.GetComponentAddIfMissed<LaunchShow>(_showRoot);
                assBundle.Unload(false);
            }
            else {
				App.logManager.Info("开始加载资源:" + _packageName);
				// With hot update the prefab comes from the resource manager and this bundle is
				// left loaded here; Close stops any pending load and removes the asset.
				App.resourceManager.LoadImmediately(_packageName, 
									LoadType.ASSETBUNDLE,
									(item) => {
										App.logManager.Info("完成加载资源 " + _packageName + " Cost time:" + (UnityEngine.Time.realtimeSinceStartup - time1));
										time1 = UnityEngine.Time.realtimeSinceStartup;
										if (item == null)
										{
											App.logManager.Error("LoadItem 为空，不应该出现这个问题");
										}
										AssetBundleAsset bundleAsset = item.asset as AssetBundleAsset;
										if (bundleAsset != null)
										{
											AssetBundle ab = bundleAsset.assetBundle;
											if (ab != null)
											{
												UnityEngine.Object preObj = ab.LoadAsset(PrefabName, typeof(GameObject));
												_showRoot = UnityEngine.Object.Instantiate(preObj) as GameObject;
												_showRoot.name = PrefabName;
												UnityUtil.GetComponentAddIfMissed<LaunchShow>(_showRoot);
											}
										}
									}, false, true, true);
			}
		}

        public static void Close()
        {
            if (null != _inst)
            {
                _inst.Dispose();
            }
            // Runs even when no instance exists, so a load still in progress is stopped and its
            // asset removed.
            App.resourceManager.StopLoadImmediately(_packageName);
            App.assetManager.RemoveAsset(_packageName, true);
        }
        #endregion

        #region Camera Angles Animation
        void Awake()
        {
            _inst = this;
            if (null == _selfCam )
            {
                // The camera is found by the path "LaunchShow/Camera", so it relies on the root
                // keeping the name Create gives it.
                GameObject camObj = GameObject.Find(string.Format("{0}/Camera", PrefabName));
                _selfCam = camObj.GetComponent<Camera>();
            }
            // Stores the starting acceleration as the baseline for Update's angle check.
            _lastAcceleration = Input.acceleration;
			Debug.Log("启动展示场景是否开启层级动画：" + UseLayerAnimation);

            if (UseLayerAnimation)
            {
                InitCFG();
            }
            //修复shader引用问题
            var rs = GetComponentsInChildren<Renderer>();
            // Materials with no material or no shader are skipped; the others get the shader that
            // Shader.Find returns for the same name, which is null if none is found.
            foreach (var r in rs)
            {
                if (null == r.sharedMaterial || null == r.sharedMaterial.shader)
                {
                    continue;
                }
                var shader = r.sharedMaterial.shader;
                var name = shader.name;
                r.sharedMaterial.shader = Shader.Find(name);
            }
            // Searches the whole scene, not only this object's children; if nothing is found,
            // AdjustBackground returns without doing anything.
            GameObject xuanfuBGObj = GameObject.Find(string.Format("xuanfu"));
            if(null != xuanfuBGObj)
            {
                xuanfuBG = xuanfuBGObj.transform;
                xuanfuBGInitScale = xuanfuBG.localScale;
            }
            AdjustBackground();
        }

        private void AdjustBackground()
        {
            if (null == xuanfuBG)
            {
                return;
            }
            int designWidth = GameStageConfig.DesignWidth;
            int designHei = GameStageConfig.DesignHeight;
            // Swaps the design size so its orientation matches the screen; for example, a 720x1280
            // design on a 1920x1080 screen is treated as 1280x720.
            if ((Screen.width > Screen.height && designWidth < designHei) ||
                (Screen.width < Screen.height && designWidth > designHei))
            {
                //swap design width and height 
                int temp = designWidth;
                designWidth = designHei;
                designHei = temp;
            }
            var screenWidth = (float)Screen.width;
            var screenHeight = (float)Screen.height;
            var wdiff = screenWidth / designWidth;
            var hdiff = screenHeight / designHei;
            // An orthographic camera shows 2 * orthographicSize world units over the screen
            // height. Example: size 5 at 1080 pixels gives about 0.00926 units per pixel; with a
            // 1920x1080 screen and a 1280x720 design, both ratios are 1.5.
            float unitsPerPixel = _selfCam.orthographicSize * 2 / Screen.height;
            xuanfuBG.transform.localScale = new Vector3(xuanfuBGInitScale.x * wdiff * unitsPerPixel, xuanfuBGInitScale.y * hdiff * unitsPerPixel, 1);

        }

        private void InitCFG()
        {
            LaunchControlCFG tmpCfg = null;
            var tableEnumerator = App.tableManager.GetTxtDataTables("LaunchControlCFG");
            // Config values are in ten-thousandths; for example, a MoveSpeedRateX of 5000 becomes
            // a speed of 0.5.
            float rate = 0.0001f;
            foreach (var pair in tableEnumerator)
            {
                tmpCfg = pair.Value as LaunchControlCFG;
                // Layers are looked up as children of "LaunchShow/"; a missing layer is logged and
                // skipped.
                GameObject child = GameObject.Find(string.Format("LaunchShow/{0}", tmpCfg.LayerName));
                if (null == child)
                {
                    Debug.LogError("LayerName填写错误，不存在的物体：" + tmpCfg.LayerName);
                    continue;
                }
                LayerMove lmv = new LayerMove();
                lmv.trans = child.transform;
                lmv.initPos = lmv.trans.localPosition;
                lmv.speed.x = tmpCfg.MoveSpeedRateX * rate;
                lmv.speed.y = tmpCfg.MoveSpeedRateY * rate;
                lmv.vMin.x = tmpCfg.DistanceMinX * rate;
                lmv.vMin.y = tmpCfg.DistanceMinY * rate;
                lmv.vMax.x = tmpCfg.DistanceMaxX * rate;
                lmv.vMax.y = tmpCfg.DistanceMaxY * rate;
                layerMoves.Add(lmv);
            }
        }

        void Update()
        {
            if (false == UseLayerAnimation)
            {
                return;
            }

            // Both vectors being zero means there is no accelerometer data, so there is nothing to
            // react to.
            if (_lastAcceleration == Vector3.zero && Input.acceleration == Vector3.zero)
            {
                return;
            }
            // The baseline is only updated after this check passes, so small drifts add up until
            // they exceed the threshold.
            if (Vector3.Angle(Input.acceleration, _lastAcceleration) < angleThresold)
            {
                return;
            }
            // The change since the last accepted reading becomes the new target offset.
            _deltaAccel = Input.acceleration - _lastAcceleration;
            _lastAcceleration = Input.acceleration;
            CalcChange();
        }

        private void CalcChange()
        {
            float adj = 1;
            // y is inverted and adj = 1 adds no scaling. Clearing _totalChange starts a new
            // spend-down and drops any unspent part of the previous target.
            _endChange.y = -_deltaAccel.y * adj;
            _endChange.x = _deltaAccel.x * adj;
            _endChange.z = _deltaAccel.z * adj;
            _adjustAccel = Vector3.zero;
            _totalChange = Vector3.zero;
        }

        void LateUpdate()
        {
            if (_endChange.Equals(Vector3.zero))
            {
                return;
            }
            // Each frame moves _endChange * smoothDeltaTime, so the whole target is spread over
            // about one second. Example: 0.3 on x at 60 fps moves about 0.005 per frame until 0.1
            // or less remains, and then that rest is applied in one step.
            _adjustAccel = _endChange * UnityEngine.Time.smoothDeltaTime;
            _totalChange += _adjustAccel;
            if (Vector3.Magnitude(_endChange - _totalChange) <= moveReachedThresold)
            {
                _adjustAccel = _endChange - _totalChange;
                UpdateLayers(_adjustAccel);
                _adjustAccel = Vector3.zero;
                // Zeroing _endChange makes LateUpdate return early until the next accepted tilt.
                _totalChange = _endChange = Vector3.zero;
            }
            else
            {
                UpdateLayers(_adjustAccel);
            }
        }

        private void UpdateLayers(Vector3 dist)
        {
            Vector3 vec = Vector3.zero;
            foreach (var layer in layerMoves)
            {
                if (null == layer.trans)
                {
                    continue;
                }
                if (false == layer.canMove)
                {
                    continue;
                }
                // Layers with zero speed are skipped. vec.z stays 0, so only x and y ever change.
                if (layer.speed == Vector3.zero)
                {
                    continue;
                }
                vec.x = layer.speed.x * dist.x;
                vec.y = layer.speed.y * dist.y;
                UpdateLayer(layer, vec);
            }
        }

        private void UpdateLayer(LayerMove lmv, Vector3 distance)
        {
            Transform t = lmv.trans;
            Vector3 orgPos = lmv.initPos;
            // The clamp is measured from initPos, not from the current position. Example: with
            // initPos.x 0, vMax.x 0.05, a current 0.04 and a step of 0.03, the target 0.07 is
            // clamped to 0.05.
            Vector3 destPos = t.localPosition + distance;
            Vector3 moveDist = destPos - orgPos;
            moveDist.x = Mathf.Clamp(moveDist.x, lmv.vMin.x, lmv.vMax.x);
            moveDist.y = Mathf.Clamp(moveDist.y, lmv.vMin.y, lmv.vMax.y);
            t.localPosition = orgPos + moveDist;
        }

        protected void UpdateCamera(Vector3 offset)
        {
            float offX = offset.x;
            float offY = offset.y;

            // Unity reports Euler angles in 0 to 360, so they are shifted before the clamp.
            // Example: x 358 becomes -2; adding an offset of 10 gives 8, which is clamped to 6.
            Vector3 angles = _selfCam.transform.localEulerAngles;

            // angle.x in [-180, 180]
            if (angles.x > 180)
            {
                angles.x -= 360;
            }

            // angle.y in [-180, 180]
            if (angles.y > 180)
            {
                angles.y -= 360;
            }

            angles.x += offX;
            angles.y += offY;

            angles.x = Mathf.Clamp(angles.x, angleMin.x, angleMax.x);
            angles.y = Mathf.Clamp(angles.y, angleMin.y, angleMax.y);

            _selfCam.transform.localEulerAngles = angles;
        }
        #endregion

        protected void Dispose()
        {
            if (null != _showRoot)
            {
                UnityEngine.Object.Destroy(_showRoot);
            }
            _showRoot = null;
            _selfCam = null;
            layerMoves.Clear();
        }
    }
}

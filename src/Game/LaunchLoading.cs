/*
 * Builds and drives the FairyGUI loading screen shown during launch. ShowLoading gets the
 * "Loading" package, either registered locally or loaded from an asset bundle when hot update is
 * on, and then OnShow builds the view, adds it to GRoot and fills the version label. The Show*
 * methods update the log, progress bar, spinner and update notice, and do nothing until the view
 * exists. The notice's OK and Ignore buttons set canUpdate for the caller to read, Cancel quits
 * the app, and Dispose removes the view, the package and the bundle asset.
 */
using Framework;
using FairyGUI;
using UnityEngine;

namespace Game
{
    public class LaunchLoading 
    {
        /// <summary>
        /// Set to true by the OK or Ignore button on the update notice; this class never sets it
        /// back to false.
        /// </summary>
        public bool canUpdate;
        private string _packageName;
        GComponent loadingView;//装载LoadingView界面
        GProgressBar progressBar;//进度条
        GTextField txtLog;//日志内容
        GButton btnOk;
        GButton btnCancel;
        GButton btnIgnore;
        GTextField txtCondition;//更新条件
        Controller c1;//条件选择器
        Controller c2;//更新选择器
        GComponent noticeCom;
        GTextField versionTxt;
        GGraph barEff;//进度条尾部光效

        GLoader backgroundGL;
        GImage circleBg;

        public LaunchLoading()
        {

        }
        public void ShowLoading()
        {
            float time1 = Time.realtimeSinceStartup;
            // Without hot update the package is added by name at once; otherwise the bundle named
            // by Main.uiLoadingABName is loaded and the view is built only if that bundle yields
            // an AssetBundle.
            if (Main.LaunchHotupdate == false)
            {
                FairyGUIHelper.AddPackage("Loading");
                OnShow();
				App.logManager.Info("本地 ShowLoading:" + (Time.realtimeSinceStartup - time1));
            }
            else
            {
				_packageName = Main.uiLoadingABName;
                App.logManager.Info("下载Loading资源:" + _packageName);
                App.resourceManager.LoadImmediately(_packageName,
                   LoadType.ASSETBUNDLE,
                   (LoadItem item) => {
					   App.logManager.Info("LoadImmediately Loading Cost time:" + (Time.realtimeSinceStartup - time1));
					   // The timer restarts here so the next log line measures only package
					   // registration and view building.
					   time1 = Time.realtimeSinceStartup;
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
							   UIPackage.AddPackage(ab);
							   OnShow();
						   }
					   }
					   App.logManager.Info("下载 ShowLoading:" + (Time.realtimeSinceStartup - time1));
				   }, true, true, false);
            }
        }

        /// <summary>
        /// 构造界面
        /// </summary>
        private void OnInit()
        {
            // If LoadingView cannot be created the method returns with every field still null, so
            // the Show* methods that check loadingView do nothing.
            loadingView = UIPackage.CreateObject("Loading", "LoadingView") as GComponent;
            if (loadingView == null)
            {
                return;
            }
            // The view is sized to the full GRoot area.
            loadingView.SetSize(GRoot.inst.width, GRoot.inst.height);
            progressBar = loadingView.GetChild("progressBar") as GProgressBar;
            txtLog = loadingView.GetChild("log") as GTextField;

            backgroundGL = loadingView.GetChild("bgLoader") as GLoader;
            circleBg = loadingView.GetChild("circleBg") as GImage;

            noticeCom = loadingView.GetChild("noticeCom") as GComponent;
            btnOk = noticeCom.GetChild("btnOk") as GButton;
            btnOk.onClick.Add(OnBtnOkClick);
            btnCancel = noticeCom.GetChild("btnCancel") as GButton;
            btnCancel.onClick.Add(OnClickBtnCancel);
            btnIgnore = noticeCom.GetChild("btnIgnore") as GButton;
            btnIgnore.onClick.Add(OnClickBtnIgnore);

            txtCondition = noticeCom.GetChild("txtCondition") as GTextField;
            // c1 is at index 1 while the update notice is up (ShowNoticeCondition) and goes back
            // to 0 on OK or Ignore; c2 index 1 shows the spinning background (ShowLoadingBg).
            c1 = loadingView.GetController("c1");
            c1.selectedIndex = 0;
            c2 = loadingView.GetController("c2");
            c2.selectedIndex = 0;

            versionTxt = loadingView.GetChild("versionTxt") as GTextField;
            progressBar.value = 0;
            circleBg.rotation = 0;
            barEff = progressBar.GetChild("barEffect") as GGraph;
            // Adding the view to GRoot is what puts it on screen; Dispose removes it again.
            GRoot.inst.AddChild(loadingView);

        }

        void OnShow()
        {
            OnInit();
            // The label starts with the app version and the old patch version.
            ShowVersionText(GlobalSetting.version, GlobalSetting.patchVersion_old);

        }

        private void AutoAdapteBG() {
            // Compares screen and design aspect ratios. If the screen is narrower, the background
            // keeps its height, its width grows by GRoot height over design height, and x moves
            // left by half the growth. Example: design 1280x720, screen ratio 1.33, GRoot height
            // 960 and a 1280-wide background give width 1706.7, growth 426.7 and x shifted by
            // -213.3.
            var screenRatio = GRoot.inst.actualWidth / GRoot.inst.actualHeight;
            var designRatio = (float)App.stageManager.designWidth / App.stageManager.designHeight;
            if (screenRatio < designRatio)
            {
                backgroundGL.height = loadingView.height;
                var width = backgroundGL.width * (GRoot.inst.height / (float)App.stageManager.designHeight);
                float wofset = width - backgroundGL.width;
                backgroundGL.width = width;
                backgroundGL.x = backgroundGL.x - wofset / 2;
            }
            else
            {
                // On a wider or equal screen the same fit is done on the other axis: width fills
                // the view, height is scaled by GRoot width over design width, and y is
                // re-centred.
                backgroundGL.width = loadingView.width;
                var height = backgroundGL.height * (GRoot.inst.width / (float)App.stageManager.designWidth);
                 float hofset = height - backgroundGL.height;
                backgroundGL.height = height;
                backgroundGL.y = backgroundGL.y - hofset / 2;
            }
        }
        public void Dispose()
        {
            if (loadingView != null)
            {
                // The spinner tween is stopped before the image it animates is disposed with the
                // view.
                TweenUtil.Kill(circleBg);
                GRoot.inst.RemoveChild(loadingView);
                loadingView.Dispose();
            }
            loadingView = null;
            progressBar = null;
            txtLog = null;
            btnOk = null;
            txtCondition = null;
            c1 = null;
            c2 = null;
            noticeCom = null;
            versionTxt = null;
            circleBg = null;
            // The package and the bundle asset are released even when no view was built.
            FairyGUIHelper.RemovePackage("Loading");
            App.assetManager.RemoveAsset(_packageName, true);
        }

        public void ShowText(string text)
        {
            if (loadingView != null && txtLog != null)
            {
                txtLog.text = text;
            }
        }

        public void ShowLoadingBg(bool isShow)
        {
            if (loadingView != null)
            {
                // Any earlier rotation is killed first, so repeated calls never leave two
                // rotations running at once.
                TweenUtil.Kill(circleBg);
                if (!isShow)
                {
                    c2.selectedIndex = 0;
                }
                else
                {
                    c2.selectedIndex = 1;
                    // Rotates toward int.MaxValue degrees over int.MaxValue / 8 seconds, which is
                    // about 8 degrees per second and in practice never ends.
                    circleBg.TweenRotate(int.MaxValue, int.MaxValue / 8);
                }
            }
        }

        /// <summary>
        /// 刷新进度条
        /// </summary>
        /// <param name="progress"></param>
        public void ShowProgress(float progress)
        {
            if (loadingView != null)
            {
                // The value is passed to the bar unchanged, with no clamping.
                progressBar.value = progress;
            }
        }

      


        /// <summary>
        /// 显示条件框
        /// </summary>
        /// <param name="size"></param>
        public void ShowNoticeCondition(ulong size)
        {
            if (loadingView != null)
            {
                c1.selectedIndex = 1;
                // The size is divided by Main.MB and shown with two decimals and "M"; when that
                // gives less than one, it is multiplied by Main.KB and shown as "KB" instead.
                double unit = (double)size / Main.MB;
                string str = unit.ToString("f2") + "M";
                if (unit < 1)
                {
                    str = (unit * Main.KB).ToString("f2") + "KB";
                }
                txtCondition.text = string.Format("当前版本有更新，大小{0}，点击确定下载", str);
            }
        }

        private void OnBtnOkClick()
        {
            // OK and Ignore do the same thing: allow the update, reset c1 and detach the notice.
            canUpdate = true;
            c1.selectedIndex = 0;
            noticeCom.RemoveFromParent();
        }

        private void OnClickBtnCancel()
        {
            // Cancel closes the whole application.
            Application.Quit();
        }

        private void OnClickBtnIgnore()
        {
            canUpdate = true;
            c1.selectedIndex = 0;
            noticeCom.RemoveFromParent();
        }

        /// <summary>
        /// 更新版本号显示
        /// </summary>
        public void ShowVersionText(string versionApp, string versionRes)
        {
            // Null or empty versions fall back to the initial versions in GameVersionConfig; the
            // label is only written once the view exists.
            if (string.IsNullOrEmpty(versionApp))
            {
                versionApp = GameVersionConfig.AppInitVersion;
            }
            if (string.IsNullOrEmpty(versionRes))
            {
                versionRes = GameVersionConfig.AppResInitVersion;
            }

            if (loadingView != null)
            {
                versionTxt.text = string.Format("版本：{0} 资源版本：{1}", versionApp, versionRes);
            }
        }

        /// <summary>
        /// Shows the same pair that OnShow uses: the app version and the old patch version.
        /// </summary>
        public void ShowOldVersion()
        {
            ShowVersionText(GlobalSetting.version, GlobalSetting.patchVersion_old);
        }
    }
}

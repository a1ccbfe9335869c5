/*
 * Static Unity helpers for game code: toggling a named scene object, graying a named camera,
 * shaking the camera rig or a role's avatar, unloading assets and collecting garbage, and showing
 * or closing the launch screen.
 */
using UnityEngine;
using System.IO;
using Framework;

namespace Game
{
	public class GameCSharpHelper
	{
		public static void SetGameObjectActive(string name, bool active)
		{
			GameObject gameObject = GameObject.Find (name);
			if (null != gameObject) {
				gameObject.SetActive (active);
			}
		}

		/// <summary>
		/// The Grayscale component is added only on the first gray request, with its shader found
		/// by name. Later calls just toggle enabled, and turning gray off leaves the component
		/// attached.
		/// </summary>
		public static void SetUICameraGray(bool isGray, string cameraName)
		{
			GameObject gameObject = GameObject.Find (cameraName);
			if (null != gameObject) {
				Grayscale grayScale = gameObject.GetComponent<Grayscale>();
				if (isGray) {
					if (null == grayScale) {
						grayScale = gameObject.AddComponent<Grayscale>();
						grayScale.shader = Shader.Find("Hidden/Grayscale Effect");
						grayScale.enabled = true;
					} else {
						grayScale.enabled = true;
					}
				} else {
					if (null != grayScale) {
						grayScale.enabled = false;
					}
				}
			}
		}

		public static void ShakeScreen(float power, float duration, int vibrato, float elasticity, bool snapping)
		{
			// This shakes the main camera's parent transform, not the camera itself.
			ScreenShake.Start(GameEngine.mainCamera.transform.parent, power, duration, vibrato, elasticity, snapping);
		}

		public static void ShakeEntity(int roleID, float power_x, float power_y, float duration, int vibrato, float elasticity, bool snapping)
		{
			// Shakes the avatar transform of the role found by ID, with separate X and Y power.
			ScreenShake.Start_Four(GameModules.role.GetRoleByID(roleID).roleObject.avatarTransform, power_x, power_y, duration, vibrato, elasticity, snapping);
		}

		public static void UnloadUnusedAssets()
		{
			GameObjectUtil.UnloadUnusedAssets();
		}

		public static void DoGC()
		{
			GameObjectUtil.DoGC();
		}

		public static void UnloadUnusedAssetsAndDoGC()
		{
			GameObjectUtil.UnloadUnusedAssetsAndDoGC();
		}

		public static void EnterGame(string data)
		{
			LaunchShow.Close ();
		}

		public static void EnterLogin(string data)
		{
			LaunchShow.Create ();
		}
	}
}

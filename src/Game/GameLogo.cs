/*
 * Shows a logo screen built from the Logo package on the root UI, then removes and disposes it;
 * UnloadLogo needs a prior ShowLogo.
 */
using UnityEngine;
using Framework;
using FairyGUI;

namespace Game
{
public class GameLogo
{
	public GameLogo()
	{
	}
	
	
	static GComponent view;
		
	public static void ShowLogo(){
		FairyGUIHelper.AddPackage("Logo");
		view = UIPackage.CreateObject("Logo", "LogoMain") as GComponent;
		GRoot.inst.AddChild(view);
	}
	
	public static void UnloadLogo(){
		UIPackage.RemovePackage("UI/Logo");
		GRoot.inst.RemoveChild(view);
		view.Dispose();
	}
}
}

/*
 * Wraps a FairyGUI UIPanel on its own GameObject so a UI component can be positioned and parented
 * in the scene. The base class builds the panel and offers positioning, parenting, show and hide.
 * Subclasses set a sorting layer for each kind of HUD. The chat bubble and damage variants
 * override Hide so it only deactivates the view and keeps its parent.
 */
using UnityEngine;
using Framework;
using FairyGUI;

namespace Game
{
	public class BaseHUDView
	{
		protected GameObject _gameObject;
		protected Transform _transform;
		
		protected UIPanel _uiPanel;
		
		public BaseHUDView(string packageName, string componentName)
		{
			_gameObject = new GameObject("HUDView");
			_transform = _gameObject.transform;
			_uiPanel = _gameObject.AddComponent<UIPanel>();
			_uiPanel.packageName = packageName;
			_uiPanel.componentName = componentName;
			_uiPanel.CreateUI();
			_uiPanel.ui.SetScale(100.0f, 100.0f);
            container.useNativeSorting = true;
		}
		
		public GameObject gameObject
		{
			get{return _gameObject;}
		}
		
		public Transform transform
		{
			get{return _transform;}
		}		
		
		public UIPanel uiPanel
		{
			get{return _uiPanel;}
		}
		
		public GComponent ui
		{
			get{return _uiPanel.ui;}
		}
		
		public Container container
		{
			get{return _uiPanel.ui.container;}
		}
		
		public void SetXY(float x, float y)
		{
			// The y value is flipped: SetXY(10, 20) places the view at local (10, -20, 0).
			_transform.localPosition = new Vector3(x, -y);
		}
		
		public virtual GObject GetChild(string name)
		{
			return _uiPanel.ui.GetChild(name);
		}
		
		public virtual void SetParent(UnityEngine.Transform transform)
		{
			_transform.SetParent(transform, false);
		}
		
		public virtual void Show()
		{
			// Show replaces the constructor's scale of 100 with the inverse of the transform's
			// local scale; a local scale of 0.01 gives a UI scale of 100.
			SetScale(1.0f/_transform.localScale.x, 1.0f/_transform.localScale.y);
			_gameObject.SetActive(true);
		}
		
		public virtual void Hide()
		{
			// The base Hide detaches the view from its parent before deactivating it; the
			// overrides below skip the detach.
			SetParent(null);
			_gameObject.SetActive(false);

		}
		
		public virtual void Dispose()
		{
			GameObject.Destroy(_gameObject);
			_uiPanel = null;
			_gameObject = null;
			_transform = null;
		}
		
		protected void SetScale(float xs, float ys)
		{
			if(null != _uiPanel && _uiPanel.ui != null)
			{
				_uiPanel.ui.SetScale(xs, ys);
			}

			
		}
	}
	
	public class ChatBubblesHUD : BaseHUDView
	{
		public ChatBubblesHUD(string packageName, string componentName) 
			: base(packageName, componentName)
		{
			FairyGUIHelper.SetSortingLayer(_uiPanel.ui, "FrontInfos");
			_gameObject.name = "ChatBubblesHUD";
		}
		
		public override void Hide()
		{
			_gameObject.SetActive(false);
		}
	}
	
	public class DamgeHUD : BaseHUDView
	{
		public DamgeHUD(string packageName, string componentName) 
			: base(packageName, componentName)
		{
			// Damage views are parented to the shared damage container as soon as they are built,
			// and their Hide override keeps them there.
			FairyGUIHelper.SetSortingLayer(_uiPanel.ui, "DamageEffect");
			
			//добавить в общий контейнер боевых текстов
			SetParent(GameModules.role.damageContainerTransform);
		}
		
		public override void Hide()
		{
			_gameObject.SetActive(false);
		}
	}
	
	public class RoleHeadHUD : BaseHUDView
	{
		public RoleHeadHUD(string packageName, string componentName) 
			: base(packageName, componentName)
		{
			FairyGUIHelper.SetSortingLayer(_uiPanel.ui, "RoleInfos");
		}
	}
}

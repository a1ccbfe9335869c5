/*
 * Runs an on-screen virtual joystick built from a FairyGUI component and passes its direction to
 * the role module. A press on the touch area claims that touch ID, moves the circle under the
 * finger and tells the role the touch is down. Each move of the same touch keeps the button inside
 * the circle, turns the direction ring, sends the angle to the role and lights the matching
 * arrows. A release restores the idle layout once and reports the touch as up; it is caught either
 * by the Stage touch-end event or by polling input in OnUpdate. Depending on SetJoystickLink, a
 * Lua callback fires on press or on release.
 */
using System;
using UnityEngine;
using FairyGUI;
using Framework;

namespace Game
{
	public class Joystick
	{
		GComponent view;

		/// <summary>
		/// Holds the ID of the touch driving the stick, or -1 when idle. Only one touch is tracked
		/// at a time, because OnTouchBegin ignores new presses while this holds an ID.
		/// </summary>
		private float _touchId = -1;
		private float _initX = 0;
		private float _initY = 0;
		private float _buttonInitY = 0;
		private float _buttonInitX = 0;
		private float _arrowInitX = 0;
		private float circleInitRotate = 0;
		private float _startX;
        private float _startY;
        private float _radius;
        private float _lastPosX;
        private float _lastPosY;
        private Vector3 _initPosition = Vector3.zero;
        /// <summary>
        /// When true, the Lua joystick callback fires on press in OnTouchBegin. When false, it
        /// fires on release in HandleControlEnd.
        /// </summary>
        private bool _operateJoystickCancelAuto = false;
        /// <summary>
        /// Set once a release is handled, so OnUpdate does not call HandleControlEnd again on every
        /// frame without input. Each new press clears it.
        /// </summary>
        private bool _handleEnd = false;

		GObject touch;
		GComponent joystick_circle;
		GButton button;
		GObject circle;
		GObject uparrow;
		GObject downarrow;
		GObject leftarrow;
		GObject rightarrow;

		private bool bIgnoreThreshold = true;
		private float threshold = 10f;

		/// <summary>
		/// Read only in OnInit, which the constructor runs. Changing it afterwards leaves threshold
		/// as it was.
		/// </summary>
		public float thresholdScale = 0.03f;
        

		public Joystick(GComponent obj)
		{
			view = obj;
			OnInit ();
		}

		private void OnInit()
		{
            _initPosition = view.position;

			touch = view.GetChild("touch");
			joystick_circle = view.GetChild("joystick_circle") as GComponent;
			button = joystick_circle.GetChild("button") as GButton;
			circle = joystick_circle.GetChild("circle");
			uparrow = joystick_circle.GetChild("uparrow");
			downarrow = joystick_circle.GetChild("downarrow");
			leftarrow = joystick_circle.GetChild("leftarrow");
			rightarrow = joystick_circle.GetChild("rightarrow");

			joystick_circle.alpha = 0.5f;
			circle.visible = false;

			float bgWidth = joystick_circle.width;
            // Half the circle width is how far the button may travel. For example, a circle 200
            // wide gives a radius of 100.
            _radius = bgWidth * 0.5f;

			_initX = joystick_circle.x;
			_initY = joystick_circle.y;
			// These offsets center the button inside the circle. For example, a circle 200 wide
			// and a button 60 wide give 70.
			_buttonInitX = (bgWidth - button.width) * 0.5f;
			_buttonInitY = (bgWidth - button.height) * 0.5f;

			circleInitRotate = 90;

			touch.onTouchBegin.Add(OnTouchBegin);
            // Move and end events come from the Stage, not the touch area, so a drag that leaves
            // the area still steers and still releases.
            Stage.inst.onTouchMove.Add(OnTouchMove);
			Stage.inst.onTouchEnd.Add(OnTouchEnd);
			Stage.inst.onUpdate += OnUpdate;

			//设定触发阀值
			threshold = bgWidth * thresholdScale;
        }

        public void SetJoystickLink(bool value)
        {
            _operateJoystickCancelAuto = value;
        }

        public void SetJoystickOffset(float x, float z)
        {
            // Only x shifts from the position captured at init; the initial y and z are reused.
            view.SetPosition(_initPosition.x + x, _initPosition.y, _initPosition.z);
        }

		protected void OnUpdate ()
		{
            bool isTouchEnd = false;
			// Checked every frame as a backup release test. On touch screens it counts as released
			// when no finger is down; otherwise when no mouse button is held.
			if (Stage.touchScreen)
            {
                isTouchEnd = Input.touchCount == 0;
            }
			else
            {
                isTouchEnd = !Input.GetMouseButton(0) && !Input.GetMouseButton(1) && !Input.GetMouseButton(2);
            }

            if (isTouchEnd && !_handleEnd)
            {
                HandleControlEnd();
            }
        }

		private void OnTouchBegin (EventContext context)
		{
			if (_touchId == -1)
			{
				InputEvent evt = context.data as InputEvent;
				_touchId = evt.touchId;
                _handleEnd = false;

				Vector2 pt = touch.GlobalToLocal(new Vector2(evt.x, evt.y));
				_lastPosX = _startX = pt.x;
				_lastPosY = _startY = pt.y;

				bIgnoreThreshold = true;
				joystick_circle.alpha = 1;
                // Centers the circle on the press point, in touch-area coordinates, so the stick
                // starts wherever the finger lands.
                joystick_circle.SetXY(_startX - _radius, _startY - _radius);

                SetDirectionGrey();
                GameModules.role.SetTouchDown(true);

                if (_operateJoystickCancelAuto)
                {
                    GameLuaHelper.JoystickOperatorCallback();
                }
			}
        }

		private void OnTouchMove (EventContext context)
		{
			InputEvent evt = context.data as InputEvent;
			if (_touchId != -1 && evt.touchId == _touchId)
			{
				Vector2 pt = touch.GlobalToLocal(new Vector2(evt.x, evt.y));

                float offsetX = pt.x - _startX;
                float offsetY = pt.y - _startY;
                float radian = (float)Math.Atan2(offsetY, offsetX);

                float xMax = _radius * (float)Math.Cos(radian);
                float yMax = _radius * (float)Math.Sin(radian);
                float xValue = pt.x - _startX;
                float yValue = pt.y - _startY;

                // Each axis is clamped to the matching component of the rim point in the same
                // direction, which keeps the button inside the circle without changing its
                // direction. For example, with radius 50 an offset of (60,80) has rim point
                // (30,40), so both axes clamp to it, while (30,40) itself passes unchanged.
                if (Math.Abs(xValue) > Math.Abs(xMax))
                {
                    xValue = xMax;
                }

                if (Math.Abs(yValue) > Math.Abs(yMax))
                {
                    yValue = yMax;
                }

				_lastPosX = pt.x;
				_lastPosY = pt.y;

				float newRadian = (float)Math.Atan2(yValue, xValue);
				float newAngle = newRadian * Mathf.Rad2Deg;

                // The angle is in degrees, with 0 along +x, and the ring is turned 90 degrees past
                // it.
                circle.rotation = newAngle + circleInitRotate;
				circle.visible = true;
				button.SetXY(_buttonInitX + xValue, _buttonInitY + yValue);
                
                //方向变化
				GameModules.role.SetTouchDirection(newAngle);

				//方向箭头高亮
                SetDirectionHighlight();
			}
		}

        private void OnTouchEnd(EventContext context)
        {
			InputEvent evt = context.data as InputEvent;
            if (_touchId != -1 && evt.touchId == _touchId)
            {
                HandleControlEnd();
            }
        }

        private void HandleControlEnd()
        {
            // Returns the stick to its idle state: faded, ring hidden, circle and button back at
            // their initial spots, and arrows greyed. The role is then told the touch is up.
            _handleEnd = true;
            _touchId = -1;
            joystick_circle.alpha = 0.5f;
            circle.visible = false;
            joystick_circle.SetXY(_initX, _initY);
            button.SetXY(_buttonInitX, _buttonInitY);

            SetDirectionGrey();
            GameModules.role.SetTouchDown(false);

            if (!_operateJoystickCancelAuto)
            {
                GameLuaHelper.JoystickOperatorCallback();
            }
        }

        private void SetDirectionGrey()
        {
            uparrow.alpha = 0.3f;
            downarrow.alpha = 0.3f;
            leftarrow.alpha = 0.3f;
            rightarrow.alpha = 0.3f;
        }

        private void SetDirectionHighlight()
        {            
            // Reads the direction the role worked out from the angle that OnTouchMove sends just
            // before this call. A diagonal lights two arrows; any other value leaves the alphas
            // unchanged.
            switch (GameModules.role.controller.touchDirection)
            {
                case ActionDirection.UP:
                    uparrow.alpha = 1;
                    downarrow.alpha = 0.3f;
                    leftarrow.alpha = 0.3f;
                    rightarrow.alpha = 0.3f;
                    break;
                case ActionDirection.DOWN:
                    uparrow.alpha = 0.3f;
                    downarrow.alpha = 1;
                    leftarrow.alpha = 0.3f;
                    rightarrow.alpha = 0.3f;
                    break;
                case ActionDirection.LEFT:
                    uparrow.alpha = 0.3f;
                    downarrow.alpha = 0.3f;
                    leftarrow.alpha = 1;
                    rightarrow.alpha = 0.3f;
                    break;
                case ActionDirection.RIGHT:
                    uparrow.alpha = 0.3f;
                    downarrow.alpha = 0.3f;
                    leftarrow.alpha = 0.3f;
                    rightarrow.alpha = 1;
                    break;
                case ActionDirection.LEFT_UP:
                    uparrow.alpha = 1;
                    downarrow.alpha = 0.3f;
                    leftarrow.alpha = 1;
                    rightarrow.alpha = 0.3f;
                    break;
                case ActionDirection.RIGHT_UP:
                    uparrow.alpha = 1;
                    downarrow.alpha = 0.3f;
                    leftarrow.alpha = 0.3f;
                    rightarrow.alpha = 1;
                    break;
                case ActionDirection.RIGHT_DOWN:
                    uparrow.alpha = 0.3f;
                    downarrow.alpha = 1;
                    leftarrow.alpha = 0.3f;
                    rightarrow.alpha = 1;
                    break;
                case ActionDirection.LEFT_DOWN:
                    uparrow.alpha = 0.3f;
                    downarrow.alpha = 1;
                    leftarrow.alpha = 1;
                    rightarrow.alpha = 0.3f;
                    break;
            }
        }
    }
}

/*
 * Wraps child controls in a GUI scroll view whose vertical offset moves with the arrow keys, two
 * on-screen hold regions, or touch drags with inertia. Touch handlers subscribed to InputManager
 * in the constructor act only in the statistics menu state. They set a position and a velocity,
 * which UpdateTouchInput clamps and decays once per OnUpdate. OnDraw draws the children inside the
 * scroll view.
 */
using UnityEngine;

public class GUIScrollViewControl : GUIControl {

	private const float MaxScrollAmount = 45.0f;
	private const float TouchMultiplier = 1.5f; // pixels traveled per pixels moused
	private const float DeadZone = 1.0f;
	private const float ScrollGravity = 40.0f; // only the absolute value is used
	
	public Vector2 ScrollPosition;
	public Rect ViewRect;
	
	private bool m_IsTouching;
	private float m_CurrentScrollVelocity;

	private const float inertiaDuration = 0.5f;

	public GUIScrollViewControl(Rect drawRect, Rect viewRect, AVScaleType scaleType) {
		m_ControlRectangle = ScaleRectByScaleType(drawRect, scaleType);
		ViewRect = ScaleRectByScaleType(viewRect, scaleType);

        InputManager input = InputManager.Instance;
        input.TouchMoved += OnTouchMoved;
        input.TouchEnded += OnTouchEnded;
        input.TouchBegin += OnTouchBegin;
	}

    public override void OnUpdate(Rect drawRect) {
        this.OnUpdate(drawRect, this.Anchor);
        
    }
    public override void OnUpdate(Rect drawRect, Vector2 anchor) {
        if (!Active) {
            return;
        }

        // Keys and hold regions add a fixed 50 per frame, not per second. UpdateTouchInput clamps
        // the result.
        if (UnityEngine.Input.GetKey(KeyCode.DownArrow)) {
            ScrollPosition.y += 50.0f;
        }

        if (UnityEngine.Input.GetKey(KeyCode.UpArrow)) {
            ScrollPosition.y -= 50.0f;
        }

        // Both regions are 80 by 80 at the right screen edge, one above and one below the vertical
        // middle. The mouse y is flipped into GUI coordinates before the test.
        Rect scrollUpButtonRect = new Rect(Screen.width - 80, Screen.height / 2 - 100, 80, 80);
        if (scrollUpButtonRect.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)) && Input.GetMouseButton(0)) {
            ScrollPosition.y -= 50.0f;
        }

        Rect scrollDownButtonRect = new Rect(Screen.width - 80, Screen.height / 2 + 80.0f, 80, 80); 
        if (scrollDownButtonRect.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)) && Input.GetMouseButton(0)) {
            ScrollPosition.y += 50.0f;
        }

		m_DrawRectangle.x = drawRect.x + ((drawRect.width  - m_ControlRectangle.width) *	anchor.x) + m_ControlRectangle.x;
		m_DrawRectangle.y = drawRect.y + ((drawRect.height - m_ControlRectangle.height) *	anchor.y) + m_ControlRectangle.y;
		m_DrawRectangle.width = m_ControlRectangle.width;
		m_DrawRectangle.height = m_ControlRectangle.height;

        UpdateTouchInput();

        base.OnUpdate(drawRect, anchor);
    }
    public override void OnDraw(Rect drawRect) {
		ScrollPosition = GUI.BeginScrollView(m_DrawRectangle, ScrollPosition, ViewRect);
		// Children receive the scroll view's own rectangle as their parent rectangle.
		base.OnDraw(m_DrawRectangle);
		GUI.EndScrollView();
    }

	public bool IsScrollAtTop() {
		return (ScrollPosition.y <= 0.0f);
	}
	public bool IsScrollAtBottom() {
		// For example, content 1000 high shown in a view 400 high reaches the bottom at an offset
		// of 600.
		if (ScrollPosition.y >= ViewRect.height - m_DrawRectangle.height) {
			return true;
		}
		return false;
	}

    private void OnTouchBegin(object sender, Touch t) {
        m_CurrentScrollVelocity = 0.0f;
        m_IsTouching = true;
    }

    private void OnTouchMoved(object sender, Touch t) {
        if (GameData.GameState != GameState.MenuStatistics) {
            return;
        }
        m_IsTouching = true;
        float screenToGUIScale = 1.0f;
        // Each move is scaled by 1.5 and capped at 45, so a 40-pixel drag gives 60, which is cut
        // to 45. The last amount becomes the velocity used for inertia after release.
        float frameScrollAmount = (t.deltaPosition.y * screenToGUIScale * TouchMultiplier);
        if (frameScrollAmount < -MaxScrollAmount) {
            frameScrollAmount = -MaxScrollAmount;
        }
        if (frameScrollAmount > MaxScrollAmount) {
            frameScrollAmount = MaxScrollAmount;
        }
        ScrollPosition.y += frameScrollAmount;
        m_CurrentScrollVelocity = frameScrollAmount;
    }

    private void OnTouchEnded(object sender, Touch t) {
        if (GameData.GameState != GameState.MenuStatistics) {
            return;
        }
        m_IsTouching = false;
    }

    private void UpdateTouchInput() {
        // Clamping runs before the inertia step, so a position pushed past either end this frame
        // is only corrected on the next update. A NaN offset resets both coordinates to zero.
        ScrollPosition.x = 0.0f;
        if (ScrollPosition.y < 0.0f) {
            ScrollPosition.y = 0.0f;
        }
        if (ScrollPosition.y > ViewRect.height - m_DrawRectangle.height) {
            ScrollPosition.y = (ViewRect.height - m_DrawRectangle.height);
        }
        if (float.IsNaN(ScrollPosition.y)) {
            ScrollPosition = new Vector2();
        }

        if (m_CurrentScrollVelocity >= -DeadZone && m_CurrentScrollVelocity <= DeadZone) {
            m_CurrentScrollVelocity = 0.0f;
        }

        // After release, the velocity moves toward zero by 40 per second and snaps to zero inside
        // the dead zone. A velocity of 45 therefore stops after about 1.1 seconds.
        if (!m_IsTouching) {
            if (m_CurrentScrollVelocity < -DeadZone) {
                m_CurrentScrollVelocity += ScrollGravity * UnityEngine.Time.deltaTime;
                if (m_CurrentScrollVelocity > -DeadZone) {
                    m_CurrentScrollVelocity = 0.0f;
                }
            }
            if (m_CurrentScrollVelocity > DeadZone) {
                m_CurrentScrollVelocity -= ScrollGravity * UnityEngine.Time.deltaTime;
                if (m_CurrentScrollVelocity < DeadZone) {
                    m_CurrentScrollVelocity = 0.0f;
                }
            }

            ScrollPosition.y += m_CurrentScrollVelocity;
        }
    }

}

/*
 * Base class for a tree of immediate-mode GUI controls. A parent's OnUpdate and OnDraw pass a
 * rectangle to each child in turn, and subclasses override them to position and draw themselves.
 * Active can be set for a whole subtree, with a hook that runs on activation. A helper scales a
 * design-space rectangle by the screen multipliers.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUIControl {

    protected Rect m_DrawRectangle;		// the absolute dimensions of the GUI item, the size in which the GUI element will actually be drawn
    protected Rect m_ControlRectangle;	// the relative scaled size of the GUI item without parent influence

    public List<GUIControl> Children = new List<GUIControl>();

	private bool _Active = true;
	public bool Active {
		get {
			return _Active;
		}
		set {
			_Active = value;
			// Runs OnActivated whenever the value is set to true, even if the control is already
			// active. The field is set first, so overrides see Active as true.
			if (value) {
				OnActivated();
			}
		}
	}

	protected const float ScaleSpeed = 5.0f;
    protected const float ScaleDefaultVelocity = 1.0f;
    protected const float ScaleGravity = 0.4f;

	private int m_ChildrenCount;
	private int i;

    public Vector2 Anchor;

	public static bool IsMouseOverLink = false;

	public GUIControl() {

	}

	public GUIControl AddChild(GUIControl child) {
		this.Children.Add(child);
		return child;
	}

	public virtual void OnUpdate(Rect drawRect) {
        this.OnUpdate(drawRect, Vector2.zero);
	}

    public virtual void OnUpdate(Rect drawRect, Vector2 anchor) {
		m_ChildrenCount = this.Children.Count;
		for (i = 0; i < m_ChildrenCount; ++i) {
			// Calls the one-argument overload, so each child positions itself with its own Anchor
			// and not the anchor passed here.
			this.Children[i].OnUpdate(drawRect);
		}
	}

    public virtual void OnDraw(Rect drawRect) {
		// Reuses the child count cached by the last OnUpdate or SetActiveRecursively, so a child
		// added after that is not drawn until the next update.
		for (i = 0; i < m_ChildrenCount; ++i) {
			this.Children[i].OnDraw(drawRect);
		}
	}

	public void SetActiveRecursively(bool flag) {
		this.Active = flag;
		m_ChildrenCount = this.Children.Count;
		for (i = 0; i < m_ChildrenCount; ++i) {
			this.Children[i].SetActiveRecursively(flag);
		}
	}
	
	protected virtual void OnActivated() {

	}
	protected Rect ScaleRectByScaleType(Rect src, AVScaleType scaleType) {
		Rect returnRect;
		switch (scaleType) {
		case AVScaleType.Width:
			// Scales all four values by the width multiplier, which keeps the aspect ratio. A
			// multiplier of 2 turns (10, 20, 100, 50) into (20, 40, 200, 100).
			returnRect = new Rect(src.x * DrawingSettings.WidthMultiplier, src.y * DrawingSettings.WidthMultiplier, src.width * DrawingSettings.WidthMultiplier, src.height * DrawingSettings.WidthMultiplier);
			break;
		case AVScaleType.Height:
			returnRect = new Rect(src.x * DrawingSettings.HeightMultiplier, src.y * DrawingSettings.HeightMultiplier, src.width * DrawingSettings.HeightMultiplier, src.height * DrawingSettings.HeightMultiplier);
			break;
		case AVScaleType.Both:
			returnRect = new Rect(src.x * DrawingSettings.WidthMultiplier, src.y * DrawingSettings.HeightMultiplier, src.width * DrawingSettings.WidthMultiplier, src.height * DrawingSettings.HeightMultiplier);
			break;
		default:
			returnRect = src;
			break;
		}
		return returnRect;
	}
}

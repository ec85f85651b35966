/*
 * Turns touches from the first listed finger into events, double-tap flags and swipe directions.
 * Each frame, the first touch is followed: it raises begin, move and end events, and its move
 * deltas are summed until they pass a threshold, which queues one swipe per touch. When the touch
 * ends, a swipe is queued if none was queued while it moved. The queue is then drained through the
 * TouchSwipe event. Instance is set in Awake for access from elsewhere.
 */
using System.Collections.Generic;
using UnityEngine;

public delegate void TouchBeginEventHandler(object sender, Touch t);
public delegate void TouchMovedEventHandler(object sender, Touch t);
public delegate void TouchEndedEventHandler(object sender, Touch t);
public delegate void TouchSwipeEventHandler(object sender, InputManager.Swipe s);

public class InputManager : MonoBehaviour
{
    public enum Swipe
    {
        None,
        Up,
        Left,
        Down,
        Right
    }

    /// <summary>
    /// Used only on screens under 960 pixels high, scaled by DrawingSettings.HeightMultiplier;
    /// otherwise the 20-pixel fields below apply.
    /// </summary>
    private const float DefaultXSwipeDelta = 30;
    private const float DefaultYSwipeDelta = 20;

    public static InputManager Instance;

    private bool m_HasDoubleTapped;
    private float m_DoubleTapCountdown;

    public bool Updating;
    private float MinXSwipeDelta = 20;
    private float MinYSwipeDelta = 20;

    public event TouchBeginEventHandler TouchBegin;
    public event TouchMovedEventHandler TouchMoved;
    public event TouchEndedEventHandler TouchEnded;
    public event TouchSwipeEventHandler TouchSwipe;
    private int m_FirstTouchIndex;

    private List<Swipe> m_SwipeQueue = new List<Swipe>();
    private Vector2 m_PositionTrack = new Vector2();
    private bool m_Tracking = true;

    public virtual void OnTouchBegin(Touch t)
    {
        if (TouchBegin != null)
            TouchBegin(this, t);
    }

    public virtual void OnTouchMoved(Touch t)
    {
        if (TouchMoved != null)
            TouchMoved(this, t);
    }

    public virtual void OnTouchEnded(Touch t) 
    {
        if (TouchEnded != null)
            TouchEnded(this, t);
    }

    public virtual void OnTouchSwipe(Swipe s)
    {
        if (TouchSwipe != null)
            TouchSwipe(this, s);
    }

    void Awake()
    {
        Instance = this;
    }

	// Use this for initialization
	void Start() 
    {
        if (Screen.height < 960)
        {
            MinXSwipeDelta = DefaultXSwipeDelta * DrawingSettings.HeightMultiplier;
            MinYSwipeDelta = DefaultYSwipeDelta * DrawingSettings.HeightMultiplier;
        }
	}
	
	// Update is called once per frame
	void Update() 
    {
        
        if (m_DoubleTapCountdown > 0)
            m_DoubleTapCountdown -= Time.deltaTime;

        if (Input.touchCount > 0)
        {
            // The finger followed is whichever touch comes first this frame, so it can change when
            // fingers lift.
            m_FirstTouchIndex = Input.GetTouch(0).fingerId;
        }

        foreach(Touch touch in Input.touches)
        {
            if (touch.fingerId == m_FirstTouchIndex)
            {
                // After a double tap, new double taps are ignored for 0.5 seconds; HasDoubleTapped
                // reads and clears the flag.
                if (m_DoubleTapCountdown <= 0 && touch.tapCount >= 2)
                {
                    m_HasDoubleTapped = true;
                    m_DoubleTapCountdown = 0.5f;
                }

                if (touch.phase == TouchPhase.Began)
                    OnTouchBegin(touch);

                if (touch.phase == TouchPhase.Moved)
                {
                    OnTouchMoved(touch);

                    if (m_Tracking == true)
                    {
                        // Deltas are summed from the touch's start, so several small moves can add
                        // up to a swipe.
                        m_PositionTrack += touch.deltaPosition;

                        Swipe type = DetectSwipe(m_PositionTrack);

                        if (type != Swipe.None)
                        {
                            m_SwipeQueue.Add(type);
                            // Tracking stops so each touch queues at most one swipe until
                            // ResetTracking runs.
                            m_Tracking = false;
                        }
                    }
                }

                if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                {
                    OnTouchEnded(touch);

                    if (m_Tracking == true)
                    {
                        // This can queue None for a short touch; the drain loop below stops when
                        // it reads None, so any entry behind it waits for the next frame.
                        m_SwipeQueue.Add(DetectSwipe(m_PositionTrack));
                    }

                    ResetTracking();
                }
            }
        }

        Swipe data = GetSwipeData();
        while (data != Swipe.None)
        {
            OnTouchSwipe(data);
            data = GetSwipeData();
        }
	}

    public bool HasDoubleTapped()
    {
        bool hasDoubleTapped = m_HasDoubleTapped;
        m_HasDoubleTapped = false;
        return hasDoubleTapped;   
    }

    private void ResetTracking()
    {
        m_Tracking = true;
        m_PositionTrack = new Vector2();
    }

    public int SwipeDataAvailable()
    {
        return m_SwipeQueue.Count;
    }

    public Swipe GetSwipeData()
    {
        if (m_SwipeQueue.Count > 0)
        {
            Swipe value = m_SwipeQueue[0];
            m_SwipeQueue.RemoveAt(0);
            return value;
        }

        return Swipe.None;
    }

    private Swipe DetectSwipe(Vector2 swipePositionData)
    {
        // The larger axis wins and ties go to the vertical test; for example, a total of (25, 10)
        // exceeds the 20 threshold on x and gives Right.
        int xDeltaAbs = (int)Mathf.Abs(swipePositionData.x);
        int yDeltaAbs = (int)Mathf.Abs(swipePositionData.y);
        
        if (xDeltaAbs > yDeltaAbs)
        {
            if (xDeltaAbs > MinXSwipeDelta)
            {
                if (swipePositionData.x > 0)
                    return Swipe.Right;
                else
                    return Swipe.Left;
            }
        }
        else
        {
            if (yDeltaAbs > MinYSwipeDelta)
            {
                if (swipePositionData.y > 0)
                    return Swipe.Up;
                else
                    return Swipe.Down;
            }
        }

        return Swipe.None;  
    }
}

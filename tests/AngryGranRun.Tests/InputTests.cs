using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class InputTests : GameTest
{
    private readonly List<string> m_Heard = new List<string>();

    [Fact]
    public void ATouchRaisesItsEventsAndOneSwipe()
    {
        Listen();

        Touch(TouchPhase.Began, 0, 0);
        Touch(TouchPhase.Moved, 0, 25);
        Touch(TouchPhase.Moved, 0, -40);
        Touch(TouchPhase.Ended, 0, 0);
        Touch(TouchPhase.Began, 0, 0);
        Touch(TouchPhase.Moved, -30, 10);

        Assert.Equal(new string[] { "Began", "Moved", "Up", "Moved", "Ended", "Began", "Moved", "Left" }, m_Heard);
    }

    [Fact]
    public void ASwipeGoesByTheLargerDeltaOnceItPassesTheThreshold()
    {
        Listen();

        Touch(TouchPhase.Moved, 15, 19);
        Touch(TouchPhase.Moved, 10, 0);
        Touch(TouchPhase.Ended, 0, 0);
        Touch(TouchPhase.Moved, 5, -15);
        Touch(TouchPhase.Moved, 0, -6);
        Touch(TouchPhase.Ended, 0, 0);
        Touch(TouchPhase.Moved, 0, 10);
        Touch(TouchPhase.Ended, 0, 0);

        Assert.Equal(new string[] { "Right", "Down" }, m_Heard.FindAll(heard => heard != "Moved" && heard != "Ended"));
    }

    [Fact]
    public void SmallScreensSwipeSooner()
    {
        Host.ScreenHeight = 480;
        DrawingSettings.HeightMultiplier = 0.5f;
        Listen();

        Touch(TouchPhase.Moved, 0, 12);

        Assert.Contains("Up", m_Heard);
    }

    [Fact]
    public void ADoubleTapCountsOnceInHalfASecond()
    {
        InputManager input = Listen();

        Touch(TouchPhase.Began, 0, 0, 2);
        bool first = input.HasDoubleTapped();
        bool consumed = input.HasDoubleTapped();
        Touch(TouchPhase.Began, 0, 0, 2);
        bool tooSoon = input.HasDoubleTapped();
        Host.Touches = new Touch[0];
        Host.RunFrame(0.5f);
        Touch(TouchPhase.Began, 0, 0, 2);

        Assert.True(first);
        Assert.False(consumed);
        Assert.False(tooSoon);
        Assert.True(input.HasDoubleTapped());
    }

    private InputManager Listen()
    {
        InputManager input = new GameObject("InputManager").AddComponent<InputManager>();
        Host.RunFrame(Player.FrameTime);
        input.TouchBegin += (sender, touch) => m_Heard.Add("Began");
        input.TouchMoved += (sender, touch) => m_Heard.Add("Moved");
        input.TouchEnded += (sender, touch) => m_Heard.Add("Ended");
        input.TouchSwipe += (sender, swipe) => m_Heard.Add(swipe.ToString());
        return input;
    }

    private static void Touch(TouchPhase phase, float x, float y, int taps = 1)
    {
        Touch touch = new Touch();
        touch.phase = phase;
        touch.deltaPosition = new Vector2(x, y);
        touch.tapCount = taps;
        Host.Touches = new Touch[] { touch };
        Host.RunFrame(Player.FrameTime);
    }
}

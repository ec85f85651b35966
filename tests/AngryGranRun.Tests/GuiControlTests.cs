using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class GuiControlTests : GameTest
{
    private static readonly Rect ScreenRect = new Rect(0, 0, 640, 960);

    [Fact]
    public void ControlsAreLaidOutByAnchorAndScaleTypeWithTheirChildren()
    {
        DrawingSettings.WidthMultiplier = 2;
        DrawingSettings.HeightMultiplier = 0.5f;
        GUIButtonControl button = new GUIButtonControl(null, "Go", new Rect(0, 10, 100, 100), null, AVScaleType.Width, new Vector2(0.5f, 1));
        GUILabelControl label = new GUILabelControl("Hi", new Rect(10, 20, 100, 40), null, AVScaleType.Both);
        button.AddChild(label);

        Frame(button, Player.FrameTime);

        Assert.Equal(new Rect(220, 780, 200, 200), Drawn("Button").Rect);
        Assert.Equal(new Rect(240, 790, 200, 20), Drawn("Label").Rect);
    }

    [Fact]
    public void AButtonRunsItsFunctionWhenClicked()
    {
        int clicks = 0;
        GUIButtonControl button = new GUIButtonControl(null, "Go", new Rect(0, 0, 100, 50), () => clicks++, AVScaleType.NoScale);

        Frame(button, Player.FrameTime);
        Host.Click = new Vector2(150, 20);
        button.OnDraw(ScreenRect);
        Host.Click = new Vector2(50, 20);
        button.OnDraw(ScreenRect);

        Assert.Equal(1, clicks);
    }

    [Fact]
    public void AButtonBouncesInWhenActivated()
    {
        GUIButtonControl button = new GUIButtonControl(null, "Go", new Rect(0, 0, 200, 100), null, AVScaleType.NoScale);
        List<Rect> sizes = new List<Rect>();

        button.Active = true;
        for (int frame = 0; frame < 120; frame++)
        {
            Frame(button, Player.FrameTime);
            sizes.Add(Drawn("Button").Rect);
        }
        int full = sizes.FindIndex(rect => rect.width == 200);

        Assert.InRange(sizes[0].width, 1, 20);
        Assert.Equal(100, sizes[0].x + sizes[0].width / 2);
        Assert.True(full > 0);
        Assert.True(sizes[full + 3].width < 200);
        Assert.Equal(new Rect(0, 0, 200, 100), sizes.Last());
    }

    [Fact]
    public void APulsingButtonShrinksToAboutEightyFivePercentAndBack()
    {
        GUIButtonControl button = new GUIButtonControl(null, "Go", new Rect(0, 0, 200, 100), null, AVScaleType.NoScale);
        button.Pulsing = true;
        List<float> widths = new List<float>();

        for (int frame = 0; frame < 120; frame++)
        {
            Frame(button, Player.FrameTime);
            widths.Add(Drawn("Button").Rect.width);
        }

        Assert.InRange(widths.Min(), 169, 170.1f);
        Assert.Contains(200, widths.Skip(widths.IndexOf(widths.Min())));
    }

    [Fact]
    public void TexturesDrawWithTheirAlphaAndLabelsOutsideTheRectAreClipped()
    {
        Texture2D icon = new Texture2D(64, 64);
        icon.name = "Icon";
        GUIControl screen = new GUIControl();
        GUITextureControl faded = (GUITextureControl)screen.AddChild(new GUITextureControl(icon, new Rect(0, 0, 64, 64), AVScaleType.NoScale));
        faded.Alpha = 0.5f;
        screen.AddChild(new GUILabelControl("In", new Rect(600, 0, 100, 20), null, AVScaleType.NoScale));
        screen.AddChild(new GUILabelControl("Out", new Rect(700, 0, 100, 20), null, AVScaleType.NoScale));

        Frame(screen, Player.FrameTime);

        Assert.Equal(new string[] { "Icon", "In" }, Host.GUIDrawn.Select(drawn => drawn.Text));
        Assert.Equal(0.5f, Host.GUIDrawn[0].Color.a);
        Assert.Equal(Color.white, GUI.color);
    }

    [Fact]
    public void TheStatisticsScrollViewFollowsTheFingerThenCoasts()
    {
        GUIScrollViewControl view = ScrollView();
        GameData.GameState = GameState.MenuStatistics;

        Touch(view, TouchPhase.Began, 0);
        Touch(view, TouchPhase.Moved, 20);
        float dragged = view.ScrollPosition.y;
        Touch(view, TouchPhase.Moved, 100);
        float capped = view.ScrollPosition.y;
        Touch(view, TouchPhase.Ended, 0);
        float released = view.ScrollPosition.y;
        for (int frame = 0; frame < 60; frame++)
        {
            Touch(view, TouchPhase.Stationary, 0);
        }
        float coasted = view.ScrollPosition.y;
        Touch(view, TouchPhase.Stationary, 0);

        Assert.Equal(30, dragged);
        Assert.Equal(75, capped);
        Assert.True(released > capped);
        Assert.True(coasted > released);
        Assert.Equal(coasted, view.ScrollPosition.y);
    }

    [Fact]
    public void TheScrollViewIgnoresTouchesOutsideTheStatistics()
    {
        GUIScrollViewControl view = ScrollView();

        Touch(view, TouchPhase.Moved, 20);

        Assert.Equal(0, view.ScrollPosition.y);
    }

    [Fact]
    public void ArrowKeysScrollTheViewWithinItsContent()
    {
        GUIScrollViewControl view = ScrollView();

        Host.Keys.Add(KeyCode.DownArrow);
        for (int frame = 0; frame < 20; frame++)
        {
            Frame(view, Player.FrameTime);
        }
        float bottom = view.ScrollPosition.y;
        Host.Keys.Clear();
        Host.Keys.Add(KeyCode.UpArrow);
        Frame(view, Player.FrameTime);
        float up = view.ScrollPosition.y;
        for (int frame = 0; frame < 20; frame++)
        {
            Frame(view, Player.FrameTime);
        }

        Assert.Equal(600, bottom);
        Assert.Equal(550, up);
        Assert.True(view.IsScrollAtTop());
        Assert.Equal(0, view.ScrollPosition.y);
    }

    private static GUIScrollViewControl ScrollView()
    {
        new GameObject("InputManager").AddComponent<InputManager>();
        return new GUIScrollViewControl(new Rect(0, 0, 640, 400), new Rect(0, 0, 640, 1000), AVScaleType.NoScale);
    }

    private static void Touch(GUIControl control, TouchPhase phase, float y)
    {
        Touch touch = new Touch();
        touch.phase = phase;
        touch.deltaPosition = new Vector2(0, y);
        Host.Touches = new Touch[] { touch };
        Frame(control, 0.1f);
    }

    private static void Frame(GUIControl control, float seconds)
    {
        Host.RunFrame(seconds);
        control.OnUpdate(ScreenRect);
        control.OnDraw(ScreenRect);
    }

    private static Drawn Drawn(string kind)
    {
        return Host.GUIDrawn.Single(drawn => drawn.Kind == kind);
    }
}

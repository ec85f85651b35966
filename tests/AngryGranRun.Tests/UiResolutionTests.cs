using Xunit;

public class UiResolutionTests : GameTest
{
    [Fact]
    public void DemoSceneRootIsLaidOutForTheIPhone4Height()
    {
        StartDemo();

        Assert.Equal(960, Find<UIRoot>("UI Root").manualHeight);
    }
}

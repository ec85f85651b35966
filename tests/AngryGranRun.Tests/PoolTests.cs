using UnityEngine;
using Xunit;

public class PoolTests : GameTest
{
    public PoolTests()
    {
        new GameObject("PoolingManager").AddComponent<PoolingManager>();
    }

    [Fact]
    public void CreateReusesARecycledCopyOfTheSamePrefab()
    {
        GameObject coin = new GameObject("Coin");
        GameObject first = PoolingManager.Create(coin, new Vector3(1, 0, 0));
        GameObject second = PoolingManager.Create(coin);

        PoolingManager.Recycle(first);
        bool activeWhenRecycled = first.activeSelf;
        GameObject mine = PoolingManager.Create(new GameObject("Mine"));
        GameObject reused = PoolingManager.Create(coin, new Vector3(0, 0, 5));

        Assert.NotSame(first, second);
        Assert.False(activeWhenRecycled);
        Assert.NotSame(first, mine);
        Assert.Same(first, reused);
        Assert.True(reused.activeSelf);
        Assert.Equal(5, reused.transform.position.z);
        Assert.Equal("PoolingManager", reused.transform.parent.name);
    }

    [Fact]
    public void RecyclingAnObjectFromOutsideThePoolDestroysIt()
    {
        GameObject loose = new GameObject("Loose");

        PoolingManager.Recycle(loose);
        PoolingManager.Recycle(null);

        Assert.True(loose == null);
    }

    [Fact]
    public void NukeEmptiesThePool()
    {
        GameObject coin = new GameObject("Coin");
        GameObject used = PoolingManager.Create(coin);
        PoolingManager.Recycle(used);

        PoolingManager._NUKE();

        Assert.True(used == null);
        Assert.NotSame(used, PoolingManager.Create(coin));
    }
}

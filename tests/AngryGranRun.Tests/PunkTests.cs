using System.Linq;
using UnityEngine;
using Xunit;

public class PunkTests : GameTest
{
    private readonly ChavManager m_Punks;
    private readonly stCell m_Bash = new stCell(new Vector3(10, 0, 50), enCellDir.East, enCellType.ChavBash);

    // A punk prefab as the track holds it: a running animation, and a skinned body below.
    public PunkTests()
    {
        new GameObject("PoolingManager").AddComponent<PoolingManager>();
        GameObject punk = new GameObject("Punk");
        punk.AddComponent<Animation>().AddClip(new AnimationClip(), "run");
        GameObject body = new GameObject("Body");
        body.AddComponent<SkinnedMeshRenderer>();
        body.transform.parent = punk.transform;
        m_Punks = new GameObject("ChavManager").AddComponent<ChavManager>();
        m_Punks.ChavPrefabs = new GameObject[] { punk };
        m_Punks.ShadowPrefab = new GameObject("Shadow");
        GameData.PlayerCurrentCell = m_Bash;
        GameData.PlayerRunSpeed = 1;
    }

    [Fact]
    public void PunksLineUpByIndexAndWalkAtGranWithTheirShadows()
    {
        m_Punks.AddChav(m_Bash, 0);
        m_Punks.AddChav(m_Bash, 3);
        Chav far = m_Punks.Chavs[1];
        float nearX = m_Punks.Chavs[0].Position.x;
        float farX = far.Position.x;

        Step(0.5f);

        Assert.Equal(7f, nearX, 3);
        Assert.Equal(10.6f, farX, 3);
        Assert.InRange(far.Position.z, 49.8f, 50.2f);
        Assert.Equal(Quaternion.Euler(0, 90, 0), far.transform.rotation);
        Assert.True(far.animation.IsPlaying("run"));
        Assert.Equal(10.1f, far.Position.x, 3);
        Transform shadow = Shadows()[1];
        Assert.Equal(new Vector3(far.Position.x, 0.001f, far.Position.z), shadow.position);
    }

    [Theory]
    [InlineData(enCellType.Run, false)]
    [InlineData(enCellType.ChavBash, true)]
    public void PunksStandStillUnlessGranIsOnAChavBashStraight(enCellType type, bool corner)
    {
        GameData.PlayerCurrentCell = new stCell(Vector3.zero, enCellDir.East, type);
        GameData.PlayerCurrentCell.NeighbourN = corner ? m_Bash : null;
        m_Punks.AddChav(m_Bash, 2);
        float x = m_Punks.Chavs[0].Position.x;

        Step(0.5f);

        Assert.Equal(x, m_Punks.Chavs[0].Position.x);
    }

    [Fact]
    public void SmashedPunksFlyOnShrinkingThenGoInactive()
    {
        m_Punks.AddChav(m_Bash, 0);
        Chav punk = m_Punks.Chavs[0];
        Vector3 start = punk.Position;
        punk.Smashed = true;

        Step(0.5f);
        Assert.Equal(0.5f, punk.transform.localScale.x, 3);
        Assert.Equal(start.x + 4, punk.Position.x, 3);
        Assert.Equal(start.y + 0.5f, punk.Position.y, 3);
        Step(0.5f);
        Assert.False(punk.ChavActive);
        Assert.Empty(Shadows());
        Step(0.1f);

        Assert.Empty(m_Punks.Chavs);
        Assert.Same(punk, m_Punks.InactiveChavs.Single());
        Assert.False(punk.GetComponentInChildren<SkinnedMeshRenderer>().enabled);
    }

    [Fact]
    public void DestroyAllPutsThePunksAsideForTheNextSpawn()
    {
        m_Punks.AddChav(m_Bash, 0);
        m_Punks.AddChav(m_Bash, 1);
        Chav[] spawned = m_Punks.Chavs.ToArray();

        m_Punks.DestroyAll();
        bool shown = spawned.Any(punk => punk.GetComponentInChildren<SkinnedMeshRenderer>().enabled);
        int shadows = Shadows().Length;
        m_Punks.AddChav(m_Bash, 4);

        Assert.False(shown);
        Assert.Equal(0, shadows);
        Chav again = m_Punks.Chavs.Single();
        Assert.Contains(again, spawned);
        Assert.Single(m_Punks.InactiveChavs);
        Assert.True(again.GetComponentInChildren<SkinnedMeshRenderer>().enabled);
        Assert.Equal(11.8f, again.Position.x, 3);
    }

    private void Step(float seconds)
    {
        Host.RunFrame(seconds);
        m_Punks.OnUpdate();
    }

    private static Transform[] Shadows()
    {
        return Host.Objects.Where(go => go.name == "Shadow(Clone)" && go.activeSelf).Select(go => go.transform).ToArray();
    }
}

using System.Linq;
using UnityEngine;
using Xunit;

public class CellTests : GameTest
{
    [Fact]
    public void CellsFindTheirNeighbourAndTellCornersFromStraights()
    {
        stCell north = new stCell(Vector3.zero, enCellDir.North, enCellType.Run);
        stCell east = new stCell(Vector3.zero, enCellDir.East, enCellType.Run);
        stCell next = new stCell(Vector3.zero, enCellDir.North, enCellType.Run);
        stCell nothing = north.GetNeighbour();

        north.NeighbourS = next;
        north.NeighbourW = east;
        east.NeighbourE = next;

        Assert.Null(nothing);
        Assert.Same(next, north.GetNeighbour());
        Assert.True(north.IsCorner());
        Assert.False(east.IsCorner());
        east.NeighbourS = north;
        Assert.True(east.IsCorner());
    }

    [Fact]
    public void CellModelBringsTheCollisionAreasOfItsChildren()
    {
        GameObject model = new GameObject("Model");
        GameObject collision = new GameObject("Collision");
        collision.transform.parent = model.transform;
        CellCollisionManager areas = collision.AddComponent<CellCollisionManager>();
        areas.CollisionAreas = new CellCollisionArea[] { new CellCollisionArea() };
        stCell cell = new stCell(Vector3.zero, enCellDir.North, enCellType.JumpGap);
        stCell bare = new stCell(Vector3.zero, enCellDir.North, enCellType.Run);

        cell.CellModel = model;
        bare.CellModel = new GameObject("Bare");

        Assert.Same(areas.CollisionAreas, cell.ContainedCollisionAreas);
        Assert.Null(bare.ContainedCollisionAreas);
    }

    [Fact]
    public void CollisionGizmosClampTheAreasAndDrawTheirBoxes()
    {
        CellCollisionArea area = new CellCollisionArea();
        area.LengthStart = -1;
        area.LengthEnd = 2;
        area.LeanStart = 1;
        area.LeanEnd = -1;
        new GameObject("Collision").AddComponent<CellCollisionManager>().CollisionAreas = new CellCollisionArea[] { area };

        Host.DrawGizmos(null);

        Assert.Equal(new float[] { 0, 1, 0.27f, -0.27f }, new float[] { area.LengthStart, area.LengthEnd, area.LeanStart, area.LeanEnd });
        Assert.Equal(12, Host.GizmosDrawn.Count(drawn => drawn.Kind == "Line" && drawn.Color.Equals(new Color(1, 1, 0))));
        Assert.Equal(new Vector3(-0.27f, 0, 3), Host.GizmosDrawn[0].From);
    }

    [Fact]
    public void CableAndTreeGizmosAreGreyAndYellowWhenSelected()
    {
        TileCableManager cable = new GameObject("Cable").AddComponent<TileCableManager>();
        cable.CableNodes = new TileCableNode[3];
        for (int i = 0; i < 3; i++)
        {
            cable.CableNodes[i] = new GameObject("Node").AddComponent<TileCableNode>();
            cable.CableNodes[i].transform.position = new Vector3(i, 0, 0);
        }
        GameObject tree = new GameObject("Tree");
        tree.transform.localScale = new Vector3(2, 2, 2);
        tree.AddComponent<TreeNode>();

        Host.DrawGizmos(null);
        Drawn[] unselected = Host.GizmosDrawn.ToArray();
        Host.GizmosDrawn.Clear();
        Host.DrawGizmos(cable.gameObject);
        int yellowLines = Host.GizmosDrawn.Count(drawn => drawn.Kind == "Line" && drawn.Color.Equals(Color.yellow));
        Host.GizmosDrawn.Clear();
        Host.DrawGizmos(tree);

        Assert.Equal(new string[] { "Line", "Line", "Sphere", "Sphere", "Sphere", "Sphere" }, unselected.Select(drawn => drawn.Kind));
        Assert.Equal(new float[] { 0, 1, 0, 1, 2, 0 }, unselected.Select(drawn => drawn.From.x));
        Assert.Equal(new float[] { 1, 2 }, unselected.Take(2).Select(drawn => drawn.To.x));
        Assert.Equal(new float[] { 0.1f, 0.1f, 0.1f, 0.2f }, unselected.Skip(2).Select(drawn => drawn.Radius));
        Assert.All(unselected, drawn => Assert.Equal(Color.grey, drawn.Color));
        Assert.Equal(2, yellowLines);
        Assert.Equal(Color.yellow, Host.GizmosDrawn.Last().Color);
        Assert.Equal(0.2f, Host.GizmosDrawn.Last().Radius);
    }

    [Fact]
    public void SceneryObjectsShowAsSpheresAndKeepTheirSpawnChanceWithinAHundred()
    {
        CellSceneryObject tooHigh = new GameObject("Bin").AddComponent<CellSceneryObject>();
        CellSceneryObject tooLow = new GameObject("Hydrant").AddComponent<CellSceneryObject>();
        tooHigh.SpawnChance = 150;
        tooLow.SpawnChance = -5;

        Host.RunFrame(Player.FrameTime);
        Host.DrawGizmos(null);

        Assert.Equal(2, Host.GizmosDrawn.Count(drawn => drawn.Kind == "Sphere" && drawn.Radius == 0.1f));
        Assert.Equal(100, tooHigh.SpawnChance);
        Assert.Equal(0, tooLow.SpawnChance);
    }
}

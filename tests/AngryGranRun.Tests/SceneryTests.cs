using System.Linq;
using UnityEngine;
using Xunit;

public class SceneryTests : GameTest
{
    [Fact]
    public void CarsCrossTheCellTurnedToItWrapAndGoBackToThePool()
    {
        new GameObject("PoolingManager").AddComponent<PoolingManager>();
        GameObject car = new GameObject("Car");
        CarSceneryObjectManager cars = new GameObject("Cars").AddComponent<CarSceneryObjectManager>();
        cars.CarMeshPrefab = car;
        Host.RunFrame(0);

        cars.OnConstruct(2, new stCell(new Vector3(0, 0, 20), enCellDir.East, enCellType.Run));
        Transform[] meshes = Host.Objects.Where(go => go.name == "Car(Clone)").Select(go => go.transform).ToArray();
        float[] spread = meshes.Select(mesh => mesh.position.z).ToArray();
        for (int second = 0; second < 3; second++)
        {
            Host.RunFrame(1);
            cars.OnUpdate();
        }
        float[] driven = meshes.Select(mesh => mesh.position.z).ToArray();
        Object.Destroy(cars.gameObject);

        Assert.Equal(new float[] { 17, 20 }, spread);
        Assert.All(meshes, mesh => Assert.Equal(Quaternion.Euler(0, 180, 0), mesh.rotation));
        Assert.Equal(22.4f, driven[0], 3);
        Assert.Equal(18.8f, driven[1], 3);
        Assert.All(meshes, mesh => Assert.False(mesh.gameObject.activeSelf));
        Assert.Same(meshes[0].gameObject, PoolingManager.Create(car));
    }

    [Fact]
    public void SceneryMovesAlongItsCellWhileGranIsOnIt()
    {
        stCell street = new stCell(new Vector3(0, 0, 30), enCellDir.North, enCellType.Run);
        GameObject bus = new GameObject("Bus");
        Animation animation = bus.AddComponent<Animation>();
        animation.AddClip(new AnimationClip(), "idle");
        animation.AddClip(new AnimationClip(), "drive");
        GameSceneryObject scenery = bus.AddComponent<GameSceneryObject>();
        scenery.CurrentCell = street;
        scenery.IsMoving = true;
        scenery.PositionOffset = new Vector3(0, 1, 0);
        scenery.AnimationToPlayOnStart = "idle";
        scenery.AnimationToPlayOnActivate = "drive";
        scenery.Rotation = 90;
        GameData.PlayerCurrentCell = new stCell(Vector3.zero, enCellDir.North, enCellType.Run);
        GameData.PlayerTimer = 0.25f;

        Host.RunFrame(0.1f);
        Vector3 waiting = bus.transform.position;
        bool idle = animation.IsPlaying("idle");
        GameData.PlayerCurrentCell = street;
        Host.RunFrame(0.1f);

        Assert.Equal(new Vector3(0, 1, 33), waiting);
        Assert.True(idle);
        Assert.Equal(31.5f, bus.transform.position.z, 3);
        Assert.True(animation.IsPlaying("drive"));
        Assert.Equal(Quaternion.Euler(18, 0, 0).x, bus.transform.rotation.x, 4);
    }

    [Fact]
    public void CoinsSpinWhereActivatedAndWaitOffScreen()
    {
        Coin coin = new GameObject("Coin").AddComponent<Coin>();
        float hidden = coin.transform.position.y;

        coin.Activate(new Vector3(1, 2, 3));
        coin.UpdateCoin(0.5f);
        Vector3 shown = coin.transform.position;
        Quaternion spun = coin.transform.rotation;
        coin.CurrentCell = new stCell();
        coin.Deactivate(CoinDestroyReason.PLAYER_PICKUP);

        Assert.Equal(-10000, hidden);
        Assert.Equal(new Vector3(1, 2, 3), shown);
        Assert.Equal(Quaternion.Euler(0, 90, 0), spun);
        Assert.False(coin.IsActive);
        Assert.Equal(-10000, coin.transform.position.y);
        Assert.Null(coin.CurrentCell);
    }

    [Fact]
    public void MeshFloatsOverItsParentAfterTwoSeconds()
    {
        GameObject pickup = new GameObject("Pickup");
        pickup.transform.position = new Vector3(5, 0, 7);
        GameObject mesh = new GameObject("Mesh");
        mesh.transform.parent = pickup.transform;
        mesh.transform.localPosition = new Vector3(1, 3, 1);
        mesh.AddComponent<MeshFloat>();

        for (int frame = 0; frame < 4; frame++)
        {
            Host.RunFrame(0.5f);
        }
        Vector3 still = mesh.transform.position;
        Host.RunFrame(0.5f);

        Assert.Equal(new Vector3(6, 3, 8), still);
        Assert.Equal(new Vector3(5, 3 + Mathf.Sin(12.5f) * 0.02f, 7), mesh.transform.position);
    }
}

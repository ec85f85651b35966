/*
 * Moves a set of pooled car meshes across one cell in a loop. OnConstruct takes the meshes from
 * PoolingManager, turns them to suit the cell direction and spreads their timers evenly. Each
 * OnUpdate then advances every timer and places its car. OnUpdate does nothing until OnConstruct
 * has filled the array, and OnDestroy returns every mesh to the pool and clears the array.
 */
using UnityEngine;

public class CarSceneryObject
{
    public CarSceneryObject(GameObject mesh)
    {
        Mesh = mesh;
    }

    public GameObject Mesh;
    public float Rotation;

    /// <summary>
    /// Progress of the car across the cell, from 0 to 1; SetCarPosition maps it to an offset from
    /// -3 to +3.
    /// </summary>
    public float Timer;
    public float Speed = 1;

}

public class CarSceneryObjectManager : MonoBehaviour
{
    public GameObject CarMeshPrefab;
    private CarSceneryObject[] m_CarMeshes;
    stCell CurrentCell;

    public void OnConstruct( int numCars, stCell cell)
    {
        CurrentCell = cell;
        m_CarMeshes = new CarSceneryObject[numCars];

        for (int i = 0; i < numCars; i++)
        {
            m_CarMeshes[i] = new CarSceneryObject(PoolingManager.Create(CarMeshPrefab));
            // At 0.3 per second, one pass across the cell takes about 3.3 seconds.
            m_CarMeshes[i].Speed = 0.3f;

            switch (cell.CellDirection)
            {
                case enCellDir.North:
                    m_CarMeshes[i].Mesh.transform.rotation = Quaternion.Euler(new Vector3(0, 270, 0));
                    break;
                case enCellDir.South:
                    m_CarMeshes[i].Mesh.transform.rotation = Quaternion.Euler(new Vector3(0, 270, 0));
                    break;
                case enCellDir.East:
                    m_CarMeshes[i].Mesh.transform.rotation = Quaternion.Euler(new Vector3(0, 180, 0));
                    break;
                case enCellDir.West:
                    m_CarMeshes[i].Mesh.transform.rotation = Quaternion.Euler(new Vector3(0, 180, 0));
                    break;
            }

            // Timers are spread evenly; with numCars = 4 they start at 0, 0.25, 0.5 and 0.75,
            // which puts the cars 1.5 units apart.
            m_CarMeshes[i].Timer = (i * (1.0f / numCars));
        }

        // Places the cars right away so they are not left at their pooled spawn position,
        // advancing their timers by one frame's delta.
        OnUpdate();
    }

    public void OnUpdate()
    {
        if (m_CarMeshes != null)
        {
            for (int i = 0; i < m_CarMeshes.Length; i++)
            {
                CarSceneryObject meshObj = m_CarMeshes[i];
                meshObj.Timer += meshObj.Speed * Time.deltaTime;
                SetCarPosition(meshObj);

                // The wrap happens after positioning, so a car can be drawn slightly past +3 for
                // one frame before it jumps back to -3.
                if (meshObj.Timer >= 1.0f)
                    meshObj.Timer = 0.0f;
            }
        }
    }

    /// <summary>
    /// Returns each mesh to the pool and nulls the array, so any later OnUpdate calls are no-ops.
    /// </summary>
    public void OnDestroy()
    {
        if (m_CarMeshes != null)
        {
            for (int i = 0; i < m_CarMeshes.Length; i++)
            {
                PoolingManager.Recycle(m_CarMeshes[i].Mesh);
                m_CarMeshes[i] = null;
            }
            m_CarMeshes = null;
        }
    }

    private void SetCarPosition(CarSceneryObject car)
    {
        Vector3 newPos = CurrentCell.CellPosition;
        // Linear in Timer: a Timer of 0.5 gives 0.5 * 6 - 3 = 0, the cell centre.
        float sinCurveComponent = (car.Timer * 6.0f) - 3.0f; // Moves from -3 to 3

        // North and South cells move cars along x, East and West along z; the rotations set in
        // OnConstruct follow the same pairing.
        switch (CurrentCell.CellDirection)
        {
            case enCellDir.North: // Along the X axis.
                newPos.x += sinCurveComponent;
                break;
            case enCellDir.South:
                newPos.x += sinCurveComponent;
                break;
            case enCellDir.East: // Along the Z axis.
                newPos.z += sinCurveComponent;
                break;
            case enCellDir.West:
                newPos.z += sinCurveComponent;
                break;
        }

        car.Mesh.transform.position = newPos;
    }
}

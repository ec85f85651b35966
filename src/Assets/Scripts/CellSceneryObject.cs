/*
 * Keeps SpawnChance clamped to 0–100 every frame, in edit mode as well, and marks the object's
 * position with a small wire sphere.
 */
using UnityEngine;

[ExecuteInEditMode]
public class CellSceneryObject : MonoBehaviour
{
    public int SpawnChance;

    private void Update()
    {
        SpawnChance = Mathf.Min(100, SpawnChance);
        SpawnChance = Mathf.Max(0, SpawnChance);
    }

    private void OnDrawGizmos()
    {
        Gizmos.DrawWireSphere(transform.position, 0.1f);
    }
}

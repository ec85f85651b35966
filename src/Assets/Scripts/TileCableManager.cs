/*
 * Draws editor gizmo lines linking each CableNodes entry to the next in array order, grey normally
 * and yellow when selected.
 */
using UnityEngine;

public class TileCableManager : MonoBehaviour
{
	private void OnDrawGizmos()
	{
		Gizmos.color = Color.grey;
		this.DrawNodeLines();
	}

	private void OnDrawGizmosSelected()
	{
		Gizmos.color = Color.yellow;
		this.DrawNodeLines();
	}

	private void DrawNodeLines()
	{
		// Starting at 1 pairs each node with the one before it.
		for (int i = 1; i < this.CableNodes.Length; i++)
		{
			Gizmos.DrawLine(this.CableNodes[i - 1].transform.position, this.CableNodes[i].transform.position);
		}
	}

	private const float GizmoSize = 0.1f;

	public TileCableNode[] CableNodes;
}

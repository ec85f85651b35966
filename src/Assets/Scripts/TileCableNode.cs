/*
 * Marks a cable node in the editor with a wire sphere of radius 0.1 times its x scale, grey
 * normally and yellow when selected.
 */
using System;
using UnityEngine;

[Serializable]
public class TileCableNode : MonoBehaviour
{
	private void OnDrawGizmos()
	{
		Gizmos.color = Color.grey;
		Gizmos.DrawWireSphere(base.transform.position, base.transform.lossyScale.x * GizmoSize);
	}

	private void OnDrawGizmosSelected()
	{
		Gizmos.color = Color.yellow;
		Gizmos.DrawWireSphere(base.transform.position, base.transform.lossyScale.x * GizmoSize);
	}

	public bool EndSegment;

	public static TileCableNode PreviousNode;

	private const float GizmoSize = 0.1f;
}

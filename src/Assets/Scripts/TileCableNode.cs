using System;
using UnityEngine;

[Serializable]
public class TileCableNode : MonoBehaviour
{
	private void OnDrawGizmos()
	{
		Gizmos.color = Color.grey;
		Gizmos.DrawWireSphere(base.transform.position, base.transform.lossyScale.x * 0.1f);
	}

	private void OnDrawGizmosSelected()
	{
		Gizmos.color = Color.yellow;
		Gizmos.DrawWireSphere(base.transform.position, base.transform.lossyScale.x * 0.1f);
	}

	public bool EndSegment;

	public static TileCableNode PreviousNode;

	private const float GizmoSize = 0.1f;
}

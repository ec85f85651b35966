/*
 * Shows a tree node in the editor as a wire sphere of radius 0.1 times its x scale, grey normally
 * and yellow when selected.
 */
using UnityEngine;

public class TreeNode : MonoBehaviour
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

	private const float GizmoSize = 0.1f;
}

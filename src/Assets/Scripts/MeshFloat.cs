/*
 * Bobs an object up and down around its starting height while it follows its parent's horizontal
 * position, beginning two seconds after updates start.
 */
using UnityEngine;

public class MeshFloat : MonoBehaviour
{
	private void Start()
	{
		this.m_MeshTransform = base.transform;
		this.yOffset = this.m_MeshTransform.position.y;
	}

	private void Update()
	{
		this.m_ActiveTime += Time.deltaTime;
		if (this.m_ActiveTime > 2f)
		{
			// The sine of elapsed time times 5 moves the height at most 0.02 units either side of
			// the start height. X and z are copied from the parent, so a parent transform is
			// needed.
			this.m_Position.y = this.yOffset + Mathf.Sin(this.m_ActiveTime * Speed) * Height;
			this.m_Position.x = this.m_MeshTransform.parent.transform.position.x;
			this.m_Position.z = this.m_MeshTransform.parent.transform.position.z;
			this.m_MeshTransform.position = this.m_Position;
		}
	}

	private const float Height = 0.02f;

	private const float Speed = 5f;

	private Transform m_MeshTransform;

	private Vector3 m_Position;

	private float m_ActiveTime;

	private float yOffset;
}

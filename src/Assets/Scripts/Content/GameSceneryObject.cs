/*
 * Places a scenery object along its cell and can spin it each frame. Start caches the transform
 * and puts moving objects at their time-zero spot. Update then slides them by GameData.PlayerTimer
 * through UpdatePositionForTime, but only while the player is in this object's cell.
 */
using UnityEngine;

public class GameSceneryObject : MonoBehaviour
{
	public stCell CurrentCell;
	public bool IsMoving;
	public bool IsOnCrossroad;
	public float Rotation;
	
	public float OffsetMultiplier = 1.0f;
	public Vector3 PositionOffset = Vector3.zero;
	public string AnimationToPlayOnActivate = string.Empty;
	public string AnimationToPlayOnStart = string.Empty;
	
	private Vector3 m_Position;
	private Transform m_Transform;
	
    private void Start() 
	{
		if(AnimationToPlayOnStart != string.Empty)
		{
			animation.Play(AnimationToPlayOnStart);
		}
		
		// Must be set before the UpdatePositionForTime call below and before any Update, since
		// both write through m_Transform.
		m_Transform = transform;
		if(IsMoving)
		{
			UpdatePositionForTime(0.0f);		
		}
    }

    private void Update() 
	{
		if(IsMoving && CurrentCell == GameData.PlayerCurrentCell)
		{
			if(AnimationToPlayOnActivate != string.Empty)
			{
				animation.Play(AnimationToPlayOnActivate);
			}
			
			UpdatePositionForTime(GameData.PlayerTimer);
		}
		
		if(Rotation != 0.0f)
		{
			m_Transform.Rotate(Rotation * Time.deltaTime, 0, 0);
		}
    }
	
	private void UpdatePositionForTime(float time)
	{
		m_Position = CurrentCell.CellPosition;
		
		// Maps time to an offset from the cell centre: 0 gives 3, 0.5 gives 0 and 1 gives -3,
		// before OffsetMultiplier scales it.
		float dist = (1.0f - time) * 6.0f - 3.0f;
		dist *= OffsetMultiplier;
		if(!IsOnCrossroad)
		{
			switch(CurrentCell.CellDirection)
			{
				case enCellDir.North:
					m_Position.z += dist;
					break;
				case enCellDir.South:
					m_Position.z -= dist;
					break;
				case enCellDir.East:
					m_Position.x += dist;
					break;
				case enCellDir.West:
					m_Position.x -= dist;
					break;
			}
		}
		else
		{
			// On a crossroad the axes swap, so North moves along x instead of z.
			switch(CurrentCell.CellDirection)
			{
				case enCellDir.North:
					m_Position.x += dist;
					break;
				case enCellDir.South:
					m_Position.x -= dist;
					break;
				case enCellDir.East:
					m_Position.z += dist;
					break;
				case enCellDir.West:
					m_Position.z -= dist;
					break;
			}
		}

		
		m_Transform.position = m_Position + PositionOffset;
	}

}

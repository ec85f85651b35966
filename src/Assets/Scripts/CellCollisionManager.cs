/*
 * Draws editor wireframe boxes for a list of collision areas on a cell and keeps their values in
 * range. Each area gives two positions along the cell as fractions from 0 to 1, mapped onto a
 * six-unit span, and two lean offsets clamped to plus or minus GameConstants.TiltRange.
 * OnDrawGizmos first clamps every area in place, then turns each area's start and end values into
 * two corner points. It rotates both corners about the object's position by its rotation and draws
 * twelve edges between combinations of the two corners' components.
 */
using UnityEngine;

[System.Serializable]
public class CellCollisionArea
{
    /// <summary>
    /// Fractions along the cell's length, so 0 lands at local z = +3 and 1 at z = -3.
    /// </summary>
    public float LengthStart;
    public float LengthEnd;

    /// <summary>
    /// Lean values become the negated x offset of the box corners.
    /// </summary>
    public float LeanStart;
    public float LeanEnd;

    public Color color;

    public bool Jumpable;
    public bool Duckable;
}

public class CellCollisionManager : MonoBehaviour
{
    public CellCollisionArea[] CollisionAreas;

    public void OnDrawGizmos()
    {
        // Clamping runs before drawing, so the boxes show the clamped values, and it also writes
        // those values back into the serialized areas.
        ForceConstraints();
        if (CollisionAreas != null)
        {
            foreach (CellCollisionArea area in CollisionAreas)
            {
                float leftPosition = 3.0f;
                float rightPosition = -3.0f;

                // The start corner sits at height 0 and the end corner at 0.6, giving a box 0.6
                // high; for example, LengthStart 0.25 gives Lerp(3, -3, 0.25) = 1.5 on z.
                Vector3 sPos = new Vector3(-area.LeanStart, 0, Mathf.Lerp(leftPosition, rightPosition, area.LengthStart)) + transform.position;
                sPos = RotateAroundPoint(sPos, transform.position, transform.rotation);
                Vector3 ePos = new Vector3(-area.LeanEnd, 0.6f, Mathf.Lerp(leftPosition, rightPosition, area.LengthEnd)) + transform.position;
                ePos = RotateAroundPoint(ePos, transform.position, transform.rotation);

                // The colour is overwritten with yellow on every draw, so any value set in the
                // inspector is replaced.
                area.color = new Color(1, 1, 0);
                Gizmos.color = area.color;

                // These four edges use the start corner's height (the bottom face), the next four
                // use the end corner's height (the top face), and the last four join the two
                // faces.
                Gizmos.DrawLine(new Vector3(sPos.x, sPos.y, sPos.z), new Vector3(sPos.x, sPos.y, ePos.z));
                Gizmos.DrawLine(new Vector3(sPos.x, sPos.y, ePos.z), new Vector3(ePos.x, sPos.y, ePos.z));

                Gizmos.DrawLine(new Vector3(ePos.x, sPos.y, ePos.z), new Vector3(ePos.x, sPos.y, sPos.z));
                Gizmos.DrawLine(new Vector3(ePos.x, sPos.y, sPos.z), new Vector3(sPos.x, sPos.y, sPos.z));

                Gizmos.DrawLine(new Vector3(sPos.x, ePos.y, sPos.z), new Vector3(sPos.x, ePos.y, ePos.z));
                Gizmos.DrawLine(new Vector3(sPos.x, ePos.y, ePos.z), new Vector3(ePos.x, ePos.y, ePos.z));

                Gizmos.DrawLine(new Vector3(ePos.x, ePos.y, ePos.z), new Vector3(ePos.x, ePos.y, sPos.z));
                Gizmos.DrawLine(new Vector3(ePos.x, ePos.y, sPos.z), new Vector3(sPos.x, ePos.y, sPos.z));

                Gizmos.DrawLine(new Vector3(sPos.x, sPos.y, sPos.z), new Vector3(sPos.x, ePos.y, sPos.z));
                Gizmos.DrawLine(new Vector3(ePos.x, sPos.y, sPos.z), new Vector3(ePos.x, ePos.y, sPos.z));

                Gizmos.DrawLine(new Vector3(sPos.x, sPos.y, ePos.z), new Vector3(sPos.x, ePos.y, ePos.z));
                Gizmos.DrawLine(new Vector3(ePos.x, sPos.y, ePos.z), new Vector3(ePos.x, ePos.y, ePos.z));
            }
        }
    }

    /// <summary>
    /// Shifts the point so the pivot is the origin, rotates it, then shifts it back, so the pivot
    /// itself never moves.
    /// </summary>
    private Vector3 RotateAroundPoint(Vector3 point, Vector3 pivot, Quaternion angle)
    {
        return angle * (point - pivot) + pivot;
    }

    /// <summary>
    /// Forces values within bounds
    /// </summary>
    private void ForceConstraints()
    {
        if (CollisionAreas != null)
        { 
            foreach (CellCollisionArea area in CollisionAreas)
            {
                // Each value is clamped on its own: lengths to 0..1 and leans to ±TiltRange.
                // Nothing forces a start to be at or below its end.
                if (area.LengthStart < 0)
                    area.LengthStart = 0;
                if (area.LengthStart > 1.0f)
                    area.LengthStart = 1.0f;

                if (area.LengthEnd > 1.0f)
                    area.LengthEnd = 1.0f;
                if (area.LengthEnd < 0)
                    area.LengthEnd = 0;

                if (area.LeanStart < -GameConstants.TiltRange)
                    area.LeanStart = -GameConstants.TiltRange;
                if (area.LeanEnd > GameConstants.TiltRange)
                    area.LeanEnd = GameConstants.TiltRange;

                if (area.LeanStart > GameConstants.TiltRange)
                    area.LeanStart = GameConstants.TiltRange;
                if (area.LeanEnd < -GameConstants.TiltRange)
                    area.LeanEnd = -GameConstants.TiltRange;
            }
        }
    }
}

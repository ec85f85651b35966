/*
 * Drives one character on a cell. OnStart places it along the cell direction at an offset set by
 * the index and with a small random sideways shift, turns it, plays a "run" clip if one exists,
 * and takes a shadow from the pool. Each OnUpdate either walks it at a fixed speed while the
 * player stands on a non-corner ChavBash cell, or, once Smashed is set, flings it along the cell
 * direction with gravity and shrinks it. When the scale drops to 0.1, ChavActive is cleared and
 * the shadow is recycled. While active, the shadow follows at ground level.
 */
using UnityEngine;

public class Chav : MonoBehaviour
{
    // Speed of Chav in metres per second.
    private const float Speed = 1f;
    private const float SmashSpeed = 7f;
    private const float InitialSmashYSpeed = 2f;
    private const float SmashYGravity = 2f;

    // When the chav is active.
    public bool ChavActive;

    // This udpates the time since the Chav has collided.
    private float m_SmashTime;
    /// <summary>
    /// Reused each frame to set the scale without making a new vector.
    /// </summary>
    private Vector3 m_CurrentScale;

    /// <summary>
    /// The getter returns the cached value, so moving the transform directly is not seen here;
    /// always move through this setter.
    /// </summary>
    public Vector3 Position
    {
        get { return _Position; }
        set
        {
            _Transform.position = value;
            _Position = value;
        }
    }

    /// <summary>
    /// This value is used for spawn positioning
    /// </summary>
    public int index;

    private float SmashYSpeed;
    private Vector3 _Position;
    private Transform _Transform;

    public enCellDir Direction;
    public bool Smashed;
    public bool AttackAnimationApplied;

    private float RandomSmashDirection;

    public GameObject ShadowPrefab;
    private GameObject m_ShadowObject;
    private Transform m_ShadowTransform;
    private SkinnedMeshRenderer m_Renderer;

    private float m_SmashScale = 1.0f;

    /// <summary>
    /// The renderer is cached so SetObjectActive and SetObjectInactive can hide the model without
    /// disabling the GameObject.
    /// </summary>
    private void Awake()
    {
        _Transform = transform;
        m_Renderer = GetComponentInChildren<SkinnedMeshRenderer>();
    }

    public void OnStart(Vector3 position, enCellDir dir, int index)
    {
        float randomPos = Random.Range(-0.2f, 0.2f);
        // Index sets the offset along the cell: 0 gives -3.0 and 4 gives 1.8, 1.2 units per step.
        float staggeredPos = -3.0f + (1.2f * index);

        switch (dir)
        {
            case enCellDir.North:
                _Transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0));
                // North and South cells stagger along z with sideways jitter on x; East and West
                // swap the axes.
                position = position + new Vector3(randomPos, 0, staggeredPos);
                break;

            case enCellDir.East:
                _Transform.rotation = Quaternion.Euler(new Vector3(0, 90, 0));
                position = position + new Vector3(staggeredPos, 0, randomPos);
                break;

            case enCellDir.South:
                _Transform.rotation = Quaternion.Euler(new Vector3(0, 180, 0));
                position = position + new Vector3(randomPos, 0, staggeredPos);
                break;

            case enCellDir.West:
                _Transform.rotation = Quaternion.Euler(new Vector3(0, 270, 0));
                position = position + new Vector3(staggeredPos, 0, randomPos);
                break;
        }

        // Scale is restored because a previous smash shrank it towards zero.
        _Transform.localScale = new Vector3(1, 1, 1);

        // This tiny value is added to position every smashed frame, not scaled by dt, giving a
        // slight sideways drift.
        RandomSmashDirection = Random.Range(-0.001f, 0.001f);

        Smashed = false;
        AttackAnimationApplied = false;
        Direction = dir;
        Position = position;
        SmashYSpeed = InitialSmashYSpeed;

        // Uses the legacy Animation component; the clip is only played if the prefab has one named
        // "run".
        if (animation.GetClip("run") != null)
            animation.Play("run");

        // The shadow is created far out of view and moved under the character on the next update.
        m_ShadowObject = PoolingManager.Create(ShadowPrefab, new Vector3(-10000, -10000, -10000), Quaternion.identity);
        m_ShadowTransform = m_ShadowObject.transform;

        ChavActive = true;
        m_SmashScale = 1.0f;
        m_SmashTime = 0.0f;
        // Zeroed here, then fully overwritten by UpdateSmashedSize before use.
        m_CurrentScale = new Vector3();
    }

    public void OnUpdate(ref float dt)
    {
        if (Smashed == false)
        {
            // Walking only happens on ChavBash cells that are not corners; elsewhere an unsmashed
            // character stands still.
            if (GameData.PlayerCurrentCell.CellType == enCellType.ChavBash && !GameData.PlayerCurrentCell.IsCorner())
            {
                UpdateWalkingPosition(ref dt);
            }
        }
        else
        {
            UpdateSmashedPosition(ref dt);
            UpdateSmashedSize(ref dt);
            // The order matters: move, shrink, then check the new scale against the cut-off.
            SetInactiveAfterSmash();
        }

        if (ChavActive == true)
            SetShadowAtChavPosition();
    }

    private void UpdateWalkingPosition(ref float dt)
    {
        switch (Direction)
        {
            case enCellDir.North:
                // Walking moves against the cell direction's axis, for example towards -z on a
                // North cell, while the smash throw moves the other way.
                Position += new Vector3(0, 0, -Speed * dt);
                break;
            case enCellDir.East:
                Position += new Vector3(-Speed * dt, 0, 0);
                break;
            case enCellDir.South:
                Position += new Vector3(0, 0, +Speed * dt);
                break;
            case enCellDir.West:
                Position += new Vector3(+Speed * dt, 0, 0);
                break;
        }
    }

    private void UpdateSmashedSize(ref float dt)
    {
        m_SmashTime += dt;
        // Lerp clamps its t to 0..1, so the scale falls linearly from 1 to 0 over one second and
        // passes the 0.1 cut-off at about 0.9 s.
        m_SmashScale = Mathf.Lerp(1.0f, 0.0f, m_SmashTime);
        m_CurrentScale.x = m_SmashScale;
        m_CurrentScale.y = m_SmashScale;
        m_CurrentScale.z = m_SmashScale;
        _Transform.localScale = m_CurrentScale;
    }

    private void SetInactiveAfterSmash()
    {
        if (m_SmashScale <= 0.1f)
        {
            ChavActive = false;
            SetShadowOffscreen();
        }
    }

    private void UpdateSmashedPosition(ref float dt)
    {
        // Vertical speed starts at 2 and loses 2 per second, so height follows roughly 2t − t²:
        // about 0.99 at the 0.9 s deactivation, still rising.
        SmashYSpeed -= SmashYGravity * dt;

        switch (Direction)
        {
            case enCellDir.North:
                // Forward speed is SmashSpeed plus the player's current run speed.
                Position += new Vector3(RandomSmashDirection, SmashYSpeed * dt, (SmashSpeed + GameData.PlayerRunSpeed) * dt);
                break;
            case enCellDir.East:
                Position += new Vector3((SmashSpeed + GameData.PlayerRunSpeed) * dt, SmashYSpeed * dt, RandomSmashDirection);
                break;
            case enCellDir.South:
                Position += new Vector3(RandomSmashDirection, SmashYSpeed * dt, -(SmashSpeed + GameData.PlayerRunSpeed) * dt);
                break;
            case enCellDir.West:
                Position += new Vector3(-(SmashSpeed + GameData.PlayerRunSpeed) * dt, SmashYSpeed * dt, RandomSmashDirection);
                break;
        }
    }

    public void SetObjectActive()
    {
        m_Renderer.enabled = true;
    }

    public void SetObjectInactive()
    {
        m_Renderer.enabled = false;
    }

    public void SetShadowAtChavPosition()
    {
        if (m_ShadowTransform != null)
        {
            Vector3 position = _Transform.position;
            // Keeps the shadow just above the ground plane under the character, whatever height
            // the character is at.
            position.y = 0.001f;
            m_ShadowTransform.position = position;
        }
    }

    public void SetShadowOffscreen()
    {
        // Only the shadow object is returned to the pool; the character itself stays in
        // ChavManager's lists.
        PoolingManager.Recycle(m_ShadowObject);
    }
}

/*
 * Spins a coin about its vertical axis at 180 degrees per second whenever UpdateCoin is called.
 * Activate puts it at a position and marks it active. Reset and both Deactivate overloads mark it
 * inactive, park it at y = -10000 and clear its cell. Awake caches the transform before calling
 * Reset.
 */
using UnityEngine;
using System;

[Serializable]
public class Coin : MonoBehaviour
{
    private const float RotationSpeed = 180;

    /// <summary>
    /// Set by the coin manager, the monetary value of this coin.
    /// </summary>
    public int MonetaryValue = 1;

    public Transform m_ObjectTransform;
    public Vector3 Position;
    public bool IsActive;
    public stCell CurrentCell;

    public MeshFilter meshFilter;

    private float rot;

    void Awake()
    {
        meshFilter = GetComponent<MeshFilter>();
        m_ObjectTransform = transform;

        Reset();
    }

    public void UpdateCoin(float dt)
    {
        // rot keeps growing, and Quaternion.Euler wraps the angle when it is converted.
        rot += RotationSpeed * dt;
        m_ObjectTransform.rotation = Quaternion.Euler(0, rot, 0);
    }

    public void Activate(Vector3 pos)
    {
        IsActive = true;
        m_ObjectTransform.position = Position = pos;        
    }

    public void Deactivate(CoinDestroyReason reason)
    {
        IsActive = false;
        m_ObjectTransform.position = Position = new Vector3(0, -10000, 0);
        CurrentCell = null;
    }
    
    public void Deactivate()
    {
        IsActive = false;
        m_ObjectTransform.position = Position = new Vector3(0, -10000, 0);
        CurrentCell = null;
    }

    public void Reset()
    {
        IsActive = false;
        m_ObjectTransform.position = Position = new Vector3(0, -10000, 0);
        CurrentCell = null;
    }
}

/*
 * Holds per-object pool fields and caches the object's GameObject and Transform on wake.
 */
using UnityEngine;

public class PooledObject : MonoBehaviour
{
    public GameObject prefab;
    public bool Active;
    public bool DisableRenderers;
    public MeshRenderer[] Renderers;
    public GameObject gameObjCached;
    public Transform transformCached;

    void Awake()
    {
        // A preassigned Transform skips caching and leaves gameObjCached as assigned.
        if (transformCached == null)
        {
            gameObjCached = gameObject;
            transformCached = gameObjCached.transform;
        }
    }
}

using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Reuses inactive instances per prefab. The static calls go through the instance from the last
/// Awake, so one must be in the scene first.
/// </summary>
public class PoolingManager : MonoBehaviour 
{
	// =============================== singleton pattern
	static PoolingManager Manager;
	// =============================== object list
	List<PooledObject> m_PooledObjects = new List<PooledObject> ();

	public static GameObject Create( GameObject prefab )
	{
		return Create (prefab, Vector3.zero);
	}

	public static GameObject Create( GameObject prefab, Vector3 position )
	{
		return Create (prefab, position, Quaternion.identity);
	}

	public static GameObject Create( GameObject prefab, Vector3 position, Quaternion rotation )
	{
		return Create (prefab, position, rotation, false);
	}

	public static GameObject Create( GameObject prefab, Vector3 position, Quaternion rotation, bool DisableRendererOnly )
	{
		// Manager stays null until Awake runs, so calling earlier throws.
		return Manager.GetPrefabObject(prefab, position, rotation, DisableRendererOnly);
	}
	
	public static void Recycle( GameObject obj )
	{
		// check object is not null
		if( obj == null )
			return;
		
		// destroy 
		Manager.DestroyObject (obj);
	}
	
	// only to be used when switching levels
	public static void _NUKE()
	{
		Manager._NUKEALL ();
	}
	
	// =========================================== NON-STATIC FUNCTIONS
	void Awake()
	{
		Manager = this;
	}
	
	GameObject GetPrefabObject( GameObject prefab, Vector3 position, Quaternion rotation, bool DisableRendererOnly )
	{
		// find prefab object in pool
		PooledObject obj = FindPrefabInPool (prefab);
		
		// if prefab object could not be found then create new
		if (obj == null) 
		{
			// The new entry is marked Active so FindPrefabInPool skips it until Recycle clears the
			// flag.
			obj = CreateNewPrefabInPool (prefab);	
			
			// setup prefab object
			obj.Active = true;
			obj.transformCached.position = position;
			obj.transformCached.rotation = rotation;
			
			// return game object
			return obj.gameObjCached;
		}
		
		if( obj != null )
		{	
			// setup prefab object
			obj.Active = true;
			// Recycle deactivated this object, so it must be reactivated before reuse.
			obj.gameObject.SetActive(true);
			obj.transformCached.position = position;
			obj.transformCached.rotation = rotation;
			
			// return game object
			return obj.gameObjCached;
		}
		
		return null;
	}
	
	// this will search through the pool and return an object of the prefab
	PooledObject FindPrefabInPool( GameObject prefab )
	{
		// This is a linear scan that returns the first inactive match, so cost grows with pool
		// size.
		for (int i=0; i<m_PooledObjects.Count; i++) 
		{
			PooledObject obj = m_PooledObjects[i];
			
			// check object is not active first
			if(!obj.Active)
			{
				// try to find object of the same prefab
				if(obj.prefab == prefab)
				{
					// return this object
					return obj;
				}
			}
		}

		return null;
	}
	
	// this function will create a new object and put it into the pool
	PooledObject CreateNewPrefabInPool( GameObject prefab )
	{
		// create new object and add the pooled object component to it
		PooledObject obj = ((GameObject)Instantiate (prefab)).AddComponent<PooledObject>();	
		// Matching is by prefab reference, so instances of different prefabs never mix.
		obj.prefab = prefab;
		
		// add object to our pool to track
		m_PooledObjects.Add (obj);
		
		// set the transform cache
		if(obj.transformCached == null)
		{
			// Cache the GameObject and Transform to avoid repeated lookups.
			obj.gameObjCached = obj.gameObject;
			obj.transformCached = obj.gameObjCached.transform;
		}
		
		// set the parent
		obj.transformCached.parent = transform;
		
		return obj;
	}
	
	void DestroyObject( GameObject obj )
	{
		// check we have a valid object
		if( obj != null )
		{	
			// try to get pooled object from game object
			PooledObject pobj = obj.GetComponent<PooledObject>();
			
			if( pobj != null)
			{
				// get pooled object script and recycle it
				pobj.Active = false;
				// The object stays in the list and under the manager, ready for reuse.
				obj.SetActive( false );
			}
			else
			{
				// Objects the pool did not create are destroyed outright.
				_NUKEOBJECT (obj);
			}
		}
	}
	
	// loop through all our objects and destroy them 
	void _NUKEALL()
	{
		// loop through list of objects
		for (int i= (m_PooledObjects.Count-1); i>=0; i--) 
		{
			// destroy pooled object and remove it from the list
			Destroy( m_PooledObjects[i].gameObject );
			// Going backwards keeps the remaining indices valid while removing.
			m_PooledObjects.RemoveAt(i);
		}
	}
	
	// destroys an object that is not part of the pool
	void _NUKEOBJECT( GameObject obj )
	{
		Destroy (obj);
	}
}

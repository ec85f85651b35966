/*
 * Manages characters in two lists: active ones that are updated each frame, and inactive ones kept
 * for reuse. Adding a character takes the first inactive one if there is any, otherwise it creates
 * one from a random prefab through PoolingManager, then calls OnStart for the cell. OnUpdate
 * passes the shared frame delta to each active character. Any character whose ChavActive has
 * turned false is moved to the inactive list, with its renderer hidden.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChavManager : MonoBehaviour
{
    public List<Chav> Chavs = new List<Chav>();
    public List<Chav> InactiveChavs = new List<Chav>();

    public GameObject[] ChavPrefabs;
    private float dt;
    
    public GameObject ShadowPrefab;
    
    /// <summary>
    /// Picks a random index from 0 to 4 and increments ChavsAboutToSpawn; the overload below takes
    /// a given index and increments ChavsSpawned instead.
    /// </summary>
    public void AddChav(stCell cell)
    {
        Chav chav = null;

        if (InactiveChavs.Count > 0)
        {
            // A reused character keeps the model of the prefab it was first created from.
            chav = InactiveChavs[0];
            InactiveChavs.RemoveAt(0);
            chav.SetObjectActive();
        }
        else
        {
            // The integer Random.Range excludes the maximum, so any prefab index can be chosen.
            chav = InstantiateNewChav(Random.Range(0, ChavPrefabs.Length));
        }

        Chavs.Add(chav);
        chav.OnStart(cell.CellPosition, cell.CellDirection, Random.Range(0, 5));

        GameData.ChavsAboutToSpawn++;
    }

    public void AddChav(stCell cell, int index)
    {
        Chav chav = null;

        if (InactiveChavs.Count > 0)
        {
            chav = InactiveChavs[0];
            InactiveChavs.RemoveAt(0);
            chav.SetObjectActive();
        }
        else
        {
            chav = InstantiateNewChav(Random.Range(0, ChavPrefabs.Length));
        }

        Chavs.Add(chav);
        chav.OnStart(cell.CellPosition, cell.CellDirection, index);

        GameData.ChavsSpawned++;
    }
    
    private Chav InstantiateNewChav(int index)
    {
        GameObject chavMesh = PoolingManager.Create(ChavPrefabs[index]);
        // Awake runs during AddComponent, so the transform and renderer are cached before OnStart
        // is called.
        Chav chav = chavMesh.AddComponent<Chav>();
        chav.index = index;
        chav.transform.parent = transform;
        chav.ShadowPrefab = ShadowPrefab;

        return chav;
    }

    public void DestroyAll()
    {
        // Iterates backwards so removing the current entry does not skip the next one.
        for (int i = Chavs.Count - 1; i >= 0; i--)
        {
            Chav chav = Chavs[i];
            chav.SetShadowOffscreen();
            chav.ChavActive = false;
            Chavs.Remove(chav);
            InactiveChavs.Add(chav);
            chav.SetObjectInactive();
        }
    }
    
    public void OnUpdate()
    {
        dt = Time.deltaTime;

        for ( int i = 0; i < Chavs.Count; i++)
        {
            // The index is passed by reference so a removal can step it back, and the loop then
            // visits the entry that slid into that slot.
            UpdateChav(ref i);
        }
    }

    private void UpdateChav(ref int index)
    {
        // Guards against an index that a removal has pushed past the end.
        if (index < Chavs.Count)
        {
            Chav chav = Chavs[index];

            if (chav.ChavActive == true)
            {                
                chav.OnUpdate(ref dt);
            }
            else
            {
                Chavs.Remove(chav);
                InactiveChavs.Add(chav);
                chav.SetObjectInactive();
                index--;
            }
        }
    }
}

/*
 * Holds the mesh prefabs for the five pets and registers itself in Awake as Pet.MeshManager, where
 * the pet selection methods read them.
 */
using UnityEngine;

public class PetMeshManager : MonoBehaviour
{
    public GameObject SiameseCatMesh;
    public GameObject ChihuahuaDogMesh;
    public GameObject ClaudeTheCrabMesh;
    public GameObject ToySoldierMesh;
    public GameObject AngryGrandadMesh;

    void Awake()
    {
        Pet.MeshManager = this;
    }
}

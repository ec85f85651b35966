/*
 * Pairs a scene mesh with its power-up type; the constructor stores both.
 */
using UnityEngine;

public class PowerUpObject
{
    public GameObject mesh;
    public PowerUpType type;

    public PowerUpObject(GameObject _mesh, PowerUpType _type)
    {
        mesh = _mesh;
        type = _type;
    }

}	

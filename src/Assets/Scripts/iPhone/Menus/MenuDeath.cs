using UnityEngine;

public class MenuDeath : IMenu
{
}

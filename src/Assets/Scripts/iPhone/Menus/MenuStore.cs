using UnityEngine;

public class MenuStore : IMenu
{
}

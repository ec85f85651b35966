using UnityEngine;

public class MenuCostume : IMenu
{
}

using UnityEngine;

public class MenuDailyTask : IMenu
{
}

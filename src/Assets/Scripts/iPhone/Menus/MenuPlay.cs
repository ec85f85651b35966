using UnityEngine;

public class MenuPlay : IMenu
{
}

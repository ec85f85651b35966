/*
 * On wake, activates the required UIRoot's object and fixes its manual height at 960.
 */
using UnityEngine;

[RequireComponent ( typeof(UIRoot) )]
public class NGUIResolutionManager : MonoBehaviour
{
    void	Awake ()
    {
        UIRoot root = GetComponent<UIRoot>();
        root.gameObject.SetActive(true);
        root.manualHeight = 960; // iphone4 screen resolution
    }
}

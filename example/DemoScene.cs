using System;
using System.Reflection;
using UnityEngine;

// Builds the game's scenes as the Unity editor held them: the loading scene and "Demo".
public static class DemoScene
{
    // A new process showing the loading scene, with "Demo" ready for the loader to load.
    public static void Start()
    {
        Host.Reset();
        Host.RegisterScene("Demo", BuildDemo);
        if (GameConstants.CompileForPridaraWebPortal)
        {
            Add(typeof(LoadWebGame), "LoadWebGame");
        }
        else
        {
            Add(typeof(LoadGame), "LoadGame");
        }
    }

    public static void BuildDemo()
    {
        Add(typeof(NGUIResolutionManager), "UI Root");
        Add(typeof(AudioManager), "AudioManager");
        Add(typeof(AVMsgBox), "AVMsgBox");
        Add(typeof(GamePlayer), "GamePlayer");
        Add(typeof(InputManager), "InputManager");
        Add(typeof(PoolingManager), "PoolingManager");
        Add(typeof(PetMeshManager), "PetMeshManager");

        // The menus come before NMenuManager, so that their Start runs first
        Type[] menus =
        {
            typeof(MenuMain), typeof(MenuMissions), typeof(MenuStore), typeof(MenuCostume), typeof(MenuDailyTask),
            typeof(MenuPlay), typeof(MenuDeath), typeof(MenuResurrection), typeof(MenuFreeGemsInfoPanel),
            typeof(MenuDynamicAd), typeof(MenuGetJar), typeof(MenuWebBranding)
        };
        foreach (Type menu in menus)
        {
            Add(menu, menu.Name);
        }
        Add(typeof(IMenu), "OptionsMenu");
        Add(typeof(IMenu), "AchievementsMenu");

        Add(typeof(NMenuManager), "NMenuManager");
    }

    public static Component Add(Type type, string name)
    {
        Component component = AddComponent(new GameObject(name), type);
        FillFields(component);
        return component;
    }

    // What the editor's inspector held, by one rule for every object: a child named after the field
    // carrying the field's component (a bare child for a GameObject), a clip named after an AudioClip
    // field, and for a menu field the scene's menu of that type, or named after the field.
    private static void FillFields(Component component)
    {
        foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            Type type = field.FieldType;
            object value = null;
            if (type == typeof(IMenu))
            {
                GameObject menu = GameObject.Find(field.Name);
                value = menu == null ? null : menu.GetComponent<IMenu>();
            }
            else if (typeof(IMenu).IsAssignableFrom(type))
            {
                value = UnityEngine.Object.FindObjectOfType(type);
            }
            else if (type == typeof(GameObject))
            {
                value = Child(component, field.Name);
            }
            else if (typeof(Component).IsAssignableFrom(type))
            {
                value = AddComponent(Child(component, field.Name), type);
            }
            else if (type == typeof(AudioClip))
            {
                AudioClip clip = new AudioClip();
                clip.name = field.Name;
                value = clip;
            }

            if (value != null)
            {
                field.SetValue(component, value);
            }
        }
    }

    private static GameObject Child(Component parent, string name)
    {
        GameObject child = new GameObject(name);
        child.transform.parent = parent.transform;
        return child;
    }

    private static Component AddComponent(GameObject go, Type type)
    {
        MethodInfo add = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type);
        return (Component)add.Invoke(go, null);
    }
}

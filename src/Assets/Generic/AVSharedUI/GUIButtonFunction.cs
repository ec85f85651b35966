/// <summary>
/// Declares a parameterless, void callback type for GUI button actions.
/// </summary>
public delegate void GUIButtonFunction();

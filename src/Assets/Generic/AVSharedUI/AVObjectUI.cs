using UnityEngine;

public delegate void TouchBeginEventHandler(object sender, Touch t);
public delegate void TouchEndedEventHandler(object sender, Touch t);
public delegate void TouchMovedEventHandler(object sender, Touch t);
public delegate void TouchSwipeEventHandler(object sender, InputManager.Swipe s);

public delegate void YesNoDialogFunction(bool yes);

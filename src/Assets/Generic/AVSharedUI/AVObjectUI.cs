/*
 * Declares a callback type that receives a yes-or-no answer as a bool.
 */
using UnityEngine;

public delegate void YesNoDialogFunction(bool yes);

/*
 * Declares callbacks for a failed purchase, given its ID, and for a completed one.
 */
using UnityEngine;

public delegate void PurchaseFailedHandler(AVInAppID id);

public delegate void InAppBoughtFunction();

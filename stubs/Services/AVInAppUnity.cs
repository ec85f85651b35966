// Stand-in for the app-store billing plug-in: there is no store here, so it answers unpaid:
// every request fails and raises PurchaseFailedHandle with its product.
using System;

public class AVInAppUnity
{
	public static readonly AVInAppUnity Instance = new AVInAppUnity();

	public static readonly AVInAppID GemPurchase1 = new AVInAppID("gems30");
	public static readonly AVInAppID GemPurchase2 = new AVInAppID("gems150");
	public static readonly AVInAppID GemPurchase3 = new AVInAppID("gems450");
	public static readonly AVInAppID GemPurchase4 = new AVInAppID("gems1500");

	public event PurchaseFailedHandler PurchaseFailedHandle;

	public void RequestPurchase(AVInAppID id)
	{
		Console.WriteLine("App store: purchase of " + id.ProductId + " refused (unpaid)");
		if (PurchaseFailedHandle != null)
		{
			PurchaseFailedHandle(id);
		}
	}
}

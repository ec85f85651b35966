// Stand-in for the GetJar offers plug-in: there is no GetJar here, so every purchase is refused.
using System;

public class AVGetJarManager
{
	public static readonly AVGetJarManager Instance = new AVGetJarManager();

	public void MakePurchase(int offer)
	{
		Console.WriteLine("GetJar: purchase of offer " + offer + " refused (unpaid)");
	}
}

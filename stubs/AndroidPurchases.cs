// Stand-in for the Android in-app billing plug-in (AndroidPurchases): there is no store here, so nothing is
// bought. Only a test's own call (the test assembly sees `bought`) can mark an item bought.
using System.Collections.Generic;

public static class AndroidPurchases
{
	internal static readonly HashSet<string> bought = new HashSet<string> ();

	public static void Load ()
	{
	}

	public static bool HasPurchased (string item)
	{
		return bought.Contains (item);
	}
}

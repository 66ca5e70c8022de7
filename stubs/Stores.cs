// Stand-ins for the two stores, which can't be had here: AppStore (read by AppStore_obj.cs) and Unity IAP's
// IAPButton (set by GpIap_button.cs). No store answers: a purchase asked of AppStore stays busy a second and
// then fails with GoOnFail_on; only a test's own call may set BuySuccess and BuyID. IAPButton never gets a price.
using UnityEngine;

public class AppStore : MonoBehaviour
{
	public static bool buying, BuySuccess, ReStore, GoOnFail_on, CheckNet_on;
	public static int BuyID;
	private static float answer;

	public static void Buy(int id)
	{
		buying = true;
		answer = 1f;
	}

	void Update()
	{
		if (buying && (answer -= Time.deltaTime) <= 0f)
		{
			buying = false;
			GoOnFail_on = true;
		}
	}
}

namespace UnityEngine.Purchasing
{
	public class IAPButton : MonoBehaviour
	{
		public bool on;
	}
}

// Stand-ins for the Ultimate Mobile plug-in, which no registry serves: the ad service (it shows no
// ad and writes one line for each call), billing (every purchase finishes unpaid) and the game
// services (it writes the request). Only the members the scripts call.
using System;
using UnityEngine;

public enum GADBannerSize { SMART_BANNER }

public static class UM_AdManager
{
	static int lastBanner;

	public static void Init() => Engine.Write("ad Init");
	public static void LoadInterstitialAd() => Engine.Write("ad LoadInterstitialAd");
	public static void ShowInterstitialAd() => Engine.Write("ad ShowInterstitialAd");

	public static int CreateAdBanner(TextAnchor anchor, GADBannerSize size)
	{
		Engine.Write("ad CreateAdBanner " + anchor + " " + size + ": banner " + ++lastBanner);
		return lastBanner;
	}

	public static void DestroyBanner(int id) => Engine.Write("ad DestroyBanner " + id);
}

public class UM_InAppProduct
{
	public string id;
}

public class UM_PurchaseResult
{
	public bool isSuccess;
	public UM_InAppProduct product;
}

public class UM_InAppPurchaseManager
{
	public static UM_InAppPurchaseManager Client { get; } = new UM_InAppPurchaseManager();

	public event Action<UM_PurchaseResult> OnPurchaseFinished;

	public void Connect() => Engine.Write("billing Connect");

	// No store is reached: every purchase finishes unpaid.
	public void Purchase(string productId)
	{
		Engine.Write("billing Purchase " + productId + ": unpaid");
		Finish(productId, false);
	}

	// The store's answer. The game only ever gets false; a test's own call may pass true.
	public void Finish(string productId, bool paid) =>
		OnPurchaseFinished?.Invoke(new UM_PurchaseResult { isSuccess = paid, product = new UM_InAppProduct { id = productId } });
}

public class UM_GameServiceManager : SA.Common.Pattern.Singleton<UM_GameServiceManager>
{
	// No sign-in or leaderboard service is reached; the request is written out.
	public void ShowLeaderBoardUI(string leaderboardId) => Engine.Write("game services ShowLeaderBoardUI " + leaderboardId);
}

namespace SA.Common.Pattern
{
	public abstract class Singleton<T> where T : new()
	{
		public static T Instance { get; } = new T();
	}
}

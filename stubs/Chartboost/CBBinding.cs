// Ad-service stand-in for the Chartboost SDK (not Chartboost's code): it shows no ad and says so on the log.
using UnityEngine;

namespace Chartboost
{
	public static class CBBinding
	{
		public static void init(string appId, string appSignature) => Debug.Log($"Chartboost stand-in: init {appId}, no ad service here");

		public static void cacheInterstitial(string location) => Debug.Log($"Chartboost stand-in: cacheInterstitial {location}, nothing cached");

		public static void showInterstitial(string location) => Debug.Log($"Chartboost stand-in: showInterstitial {location}, no ad shown");
	}
}

/*
 * Keeps game-wide state in static members, so every scene shares the same values for the life of
 * the process. These are key names, ad flags, a games-played counter that signals every third
 * game, dialog and ad-display flags, a millisecond clock and wrappers around Unity's random
 * generator. Callers read and write the flags directly or through the get and set pairs.
 */
using UnityEngine;
using System;

public class StaticGameControl : MonoBehaviour
{
	// Statistics Game fields
	public const string GAME_COMPLETED = "GameCompleted";
	public const string GAME_DURATION = "GameDuration";
	
	// Ad delivery systems Fields
	public const string GOOGLE_STORE_ID="";
	public const string AMAZON_APP_KEY = "YOUR_AMAZON_APP_KEY";
	public const string LEADBOLT_APP_WALL_ID = "YOUR_LEADBOLT_APP_WALL_ID";
	public const string ADMOB_INTERSTITIAL_AD_ID = "YOUR_ADMOB_INTERSTITIAL_AD_ID";
	public const string ADMOB_BANNER_AD_ID = "YOUR_ADMOB_BANNER_AD_ID";
	public const string VUNGLE_APP_ID = "YOUR_VUNGLE_APP_ID";
	/// <summary>
	/// Counts games since the last signal; RecordGamePlayed sets it back to zero once it reaches
	/// AdFrequency.
	/// </summary>
	private static int GamesPlayed = 0;
	private static int AdFrequency = 3;
	public static bool BannerAdReady = false;
	public static bool BannerRevmobChecked = false;
	public static bool BannerAdmobChecked = false;
	public static bool InitAdmobChecked = false;
	public static bool InitVungleChecked = true;
	/// <summary>
	/// Starts at the clock reading taken when the class is first initialized; it is public, so
	/// callers can reset it.
	/// </summary>
	public static double AdTimer = GetCurrentMilliseconds ();
	
	// Save / Load Fields
	public static DateTime WALL_DATE = DateTime.Parse("01/03/2015", System.Globalization.CultureInfo.InvariantCulture);

	// Variables
	private static bool IsDialogShowing = false;
	private static bool ShowAdWhenLoaded = true;
	public static bool IsExitGame = false;
	public static bool IsFirstDisplayAdShown = false;
	
	// Booleans
	public const string FALSE_BOOL = "FALSE_BOOL";
	public const string TRUE_BOOL = "TRUE_BOOL";

	// GamePrefs
	public const string GamePrefIsGameSaved = "IsGameSaved500";

	/// <summary>
	/// With AdFrequency at 3, calls return false, false, true, and then the cycle starts again from
	/// zero.
	/// </summary>
	public static Boolean RecordGamePlayed()
	{
		GamesPlayed++;
		if (GamesPlayed >= AdFrequency)
		{
			GamesPlayed = 0;
			return true;
		}
		
		return false;
	}

	public static void ShowAppWall()
	{
		Application.OpenURL ("http://ad.leadboltads.net/show_app_wall?section_id=YOUR_LEADBOLT_APP_WALL_ID");
	}
	
	public static Boolean ShowDisplayAd()
	{
		return false;
	}
	
	/// <summary>
	/// Milliseconds of UTC time since the year 1; it keeps rising across midnight, so a
	/// difference of two readings is the time between them.
	/// </summary>
	public static double GetCurrentMilliseconds ()
	{
		// Dividing by a double keeps the fraction, so a reading can include part of a millisecond.
		return System.DateTime.UtcNow.Ticks / (double)System.TimeSpan.TicksPerMillisecond;
	}

	public static void SetShowAdWhenLoaded(bool show)
	{
		ShowAdWhenLoaded = show;
	}
	
	public static bool GetShowAdWhenLoaded()
	{
		return ShowAdWhenLoaded;
	}
	
	public static bool GetIsDialogShowing()
	{
		return IsDialogShowing;
	}
	
	public static void SetShowingDialog(bool isShowing)
	{
		IsDialogShowing = isShowing;
	}

	public static void SetRandomSeed (long seed)
	{
		// The cast to int keeps only the low 32 bits of the long seed.
		UnityEngine.Random.seed = (int)seed;
	}

	public static int GetRndNum (int min, int max)
	{
		// Random.Range with ints excludes its upper bound, so adding one makes max inclusive:
		// GetRndNum(1, 6) yields 1 to 6.
		return UnityEngine.Random.Range(min, max+1);
	}
}

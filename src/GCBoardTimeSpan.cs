/*
 * Leaderboard time spans: today is 0, week is 1, all time is 2.
 */
using UnityEngine;

public enum GCBoardTimeSpan 
{
	ALL_TIME = 2,
	WEEK = 1,
	TODAY = 0
}

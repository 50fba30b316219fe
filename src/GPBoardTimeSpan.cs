/*
 * Leaderboard time spans: today is 0, week is 1, all time is 2.
 */
using UnityEngine;

public enum GPBoardTimeSpan 
{
	ALL_TIME = 2,
	TODAY = 0,
	WEEK = 1
}

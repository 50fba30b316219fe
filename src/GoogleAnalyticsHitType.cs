/*
 * Analytics hit types as int values 0 through 7, from page view to timing.
 */
using UnityEngine;

public enum GoogleAnalyticsHitType : int
{
	PAGEVIEW			= 0,	
	APPVIEW				= 1,
	EVENT				= 2,
	TRANSACTION			= 3,
	ITEM				= 4,
	SOCIAL				= 5,
	EXCEPTION			= 6,
	TIMING				= 7,
}

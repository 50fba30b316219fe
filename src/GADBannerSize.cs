/*
 * Banner ad size choices, stored as int values 1 through 5.
 */
using UnityEngine;


public enum GADBannerSize : int
{
	BANNER					= 1, 	
	SMART_BANNER 			= 2, 		
	FULL_BANNER 			= 3, 		
	LEADERBOARD 			= 4, 		
	MEDIUM_RECTANGLE		= 5,
}

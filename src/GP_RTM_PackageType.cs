/*
 * Real-time package delivery modes: reliable is 0 and unreliable is 1.
 */
using UnityEngine;

public enum GP_RTM_PackageType
{
	RELIABLE = 0,
	UNRELIABLE = 1
}

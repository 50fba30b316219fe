/*
 * Activity result codes: OK is -1, canceled is 0, and the first user code is 1.
 */
using UnityEngine;

public enum AdroidActivityResultCodes {
	RESULT_OK = -1,
	RESULT_CANCELED = 0,
	RESULT_FIRST_USER = 1
}

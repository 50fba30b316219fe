/*
 * Two choices for a camera capture: a thumbnail or a full-size photo.
 */
using UnityEngine;

public enum AN_CameraCaptureType {
	Thumbnail,
	FullSizePhoto
}

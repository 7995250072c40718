/*
 * Computes a normalized viewport rect that letterboxes or pillarboxes an area to a target aspect.
 * For example, 16:9 in 1600×1200 gives scaleheight 0.75 and bars of 0.125.
 */
using UnityEngine;

public static class FixedAspectRatio {
	public static Rect ComputeAspectRatioRect(float aspectX, float aspectY, float width, float height) {
		float aspect = (aspectX/ aspectY);
		float scaleheight = width / height / aspect;
		Rect rect;
		if (scaleheight < 1.0f) {
			rect = new Rect(0, (1.0f - scaleheight) / 2.0f, 1.0f, scaleheight);
		}
		else {
			float scalewidth = 1.0f / scaleheight;
			rect = new Rect((1.0f - scalewidth) / 2.0f, 0, scalewidth, 1.0f);
		}
		return rect;
	}

	public static readonly Vector2 DefaultAspect = new Vector2(16.0f, 9.0f);
}

/*
 * Holds inspector settings for a movie: a hidden name, a play-once flag, and a width and height.
 */
using UnityEngine;

public class SwitchMoviePlayer : MonoBehaviour
{
	[HideInInspector] public string m_MovieName = "";
	public bool m_PlayOnce;

	[Tooltip("If width or Height is zero we will look up the size by code")]
	public int m_Width;
	[Tooltip("If width or Height is zero we will look up the size by code")]
	public int m_Height;
}

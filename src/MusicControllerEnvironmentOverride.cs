/*
 * Pairs an environment scene name with its music and radio tracks.
 */
using System;
using UnityEngine;

[Serializable]
public class MusicControllerEnvironmentOverride
{
	public string environmentSceneName;

	public AudioClip musicTrack;

	public AudioClip radioMusicTrack;
}

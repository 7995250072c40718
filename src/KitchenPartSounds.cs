/*
 * Gives a kitchen part two kinds of sound: one-shot clips played through AudioSources on this
 * object, and looping clips and a sparks clip handed to the shared AmbientSounds through handles.
 * Awake builds both sets, and callers then refer to sounds by index into oneShotAudioClips or
 * constantAudioClips.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;

public class KitchenPartSounds : MonoBehaviour
{
	public List<AudioClip> constantAudioClips;

	private AmbientSounds.AmbientAudioHandle[] constantAudioClipsHandles;

	private int totalConstantAudioClips;

	public List<AudioClip> oneShotAudioClips;

	public float oneShotSoundsVolume = 0.75f;

	public AudioClip sparksAudioClip;

	private AmbientSounds.AmbientAudioHandle sparksAudioClipHandle;

	private List<AudioSource> audioSources = new List<AudioSource>();

	/// <summary>
	/// Static, so all instances share it; each Awake reassigns it from AmbientSounds.GetInstance().
	/// </summary>
	private static AmbientSounds ambientSounds;

	private KitchenPart kitchenPart;

	private void Awake()
	{
		kitchenPart = GetComponent<KitchenPart>();
		AudioSource[] existingSources = GetComponents<AudioSource>();
		for (int i = 0; i < oneShotAudioClips.Count; i++)
		{
			bool foundExistingSource = false;
			for (int j = 0; j < existingSources.Length; j++)
			{
				// Clips are matched by reference, and a matched source is nulled out so it is
				// reused at most once; two identical clips therefore get two sources.
				if (!(existingSources[j] == null) && (object)existingSources[j].clip == (object)oneShotAudioClips[i])
				{
					foundExistingSource = true;
					audioSources.Add(existingSources[j]);
					existingSources[j] = null;
					break;
				}
			}
			// Each iteration adds exactly one source, which keeps audioSources[i] paired with
			// oneShotAudioClips[i] for PlaySound. Reused sources keep their own settings.
			if (!foundExistingSource)
			{
				AudioSource newAudioSource = base.gameObject.AddComponent<AudioSource>();
				newAudioSource.outputAudioMixerGroup = ApplicationState.GetAudioMixer().FindMatchingGroups("FX")[0];
				newAudioSource.clip = oneShotAudioClips[i];
				newAudioSource.playOnAwake = false;
				newAudioSource.loop = false;
				// New sources start silent; PlaySound sets the audible volume.
				newAudioSource.volume = 0f;
				newAudioSource.spatialBlend = 1f;
				newAudioSource.rolloffMode = AudioRolloffMode.Logarithmic;
				newAudioSource.minDistance = 5f;
				newAudioSource.maxDistance = 60f;
				audioSources.Add(newAudioSource);
			}
		}
		ambientSounds = AmbientSounds.GetInstance();
		totalConstantAudioClips = constantAudioClips.Count;
		constantAudioClipsHandles = new AmbientSounds.AmbientAudioHandle[totalConstantAudioClips];
		for (int k = 0; k < totalConstantAudioClips; k++)
		{
			constantAudioClipsHandles[k] = ambientSounds.RegisterAmbientClip(constantAudioClips[k]);
		}
		sparksAudioClipHandle = ambientSounds.RegisterAmbientClip(sparksAudioClip);
	}

	public void PlaySound(int i)
	{
		audioSources[i].volume = oneShotSoundsVolume;
		// The random delay of up to 0.03 offsets repeated triggers so they do not sound perfectly
		// in step.
		audioSources[i].PlayDelayed(Random.Range(0f, 0.03f));
	}

	public void FadeInSound(int i)
	{
		ambientSounds.StartPlaying(constantAudioClipsHandles[i]);
	}

	public void FadeOutSound(int i)
	{
		ambientSounds.StopPlaying(constantAudioClipsHandles[i]);
	}

	public void StopAllSounds()
	{
		foreach (AudioSource audioSource in audioSources)
		{
			audioSource.Stop();
			// Clears looping on every one-shot source, including reused ones that may have been
			// set to loop.
			audioSource.loop = false;
		}
		for (int i = 0; i < totalConstantAudioClips; i++)
		{
			ambientSounds.StopPlaying(constantAudioClipsHandles[i]);
		}
		StopSparksSound();
	}

	public void PlaySparksSound()
	{
		ambientSounds.StartPlaying(sparksAudioClipHandle);
	}

	public void StopSparksSound()
	{
		ambientSounds.StopPlaying(sparksAudioClipHandle);
	}
}

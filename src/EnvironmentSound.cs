/*
 * Muffles and adjusts an ambient loop depending on whether the camera is zoomed in, halving the
 * target volume whenever the kitchen simulation is not running.
 */
using UnityEngine;
using UnityEngine.Audio;

[RequireComponent(typeof(AudioSource))]
[RequireComponent(typeof(AudioLowPassFilter))]
public class EnvironmentSound : MonoBehaviour
{
	public float insideVolume = 0.4f;

	public float outsideVolume = 0.7f;

	public float frequencyCutOff = 500f;

	public float changeSpeed = 3f;

	protected CameraMovement cameraMovement;

	protected AudioLowPassFilter audioFilter;

	protected AudioSource audioSource;

	private void Start()
	{
		cameraMovement = CameraMovement.GetInstance();
		audioFilter = GetComponent<AudioLowPassFilter>();
		audioSource = GetComponent<AudioSource>();
		audioSource.outputAudioMixerGroup = ApplicationState.GetAudioMixer().FindMatchingGroups("FX")[0];
	}

	private void Update()
	{
		float simVolumeFactor = (Initializer.GetInstance().kitchen.IsSimRunning() ? 1f : 0.5f);
		float targetVolume = simVolumeFactor * (cameraMovement.IsZoomedIn() ? insideVolume : outsideVolume);
		float targetCutoff = (cameraMovement.IsZoomedIn() ? frequencyCutOff : 10000f);
		// The step is scaled by the whole cutoff range, so a full sweep lasts about 1/changeSpeed
		// time units: with changeSpeed 3 and a 500 cutoff, each unit moves 28500 Hz and 9500 Hz
		// takes about a third.
		audioFilter.cutoffFrequency = Mathf.MoveTowards(audioFilter.cutoffFrequency, targetCutoff, CachedData.deltaTime * changeSpeed * (10000f - frequencyCutOff));
		// Same timing rule for volume, whichever of the two is louder; if insideVolume equals
		// outsideVolume the step is zero and volume never changes.
		audioSource.volume = Mathf.MoveTowards(audioSource.volume, targetVolume, CachedData.deltaTime * changeSpeed * Mathf.Abs(outsideVolume - insideVolume));
	}
}

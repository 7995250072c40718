/*
 * Switch video stub: play and pause do nothing, and it always reports ready.
 */
using UnityEngine;

public class SwitchInstantiatedVideo : MonoBehaviour, IInstantiatedVideo
{
	public void Pause()
	{

	}

	public void Play()
	{
		
	}

	public bool IsReady()
	{
		return true;
	}
}

/*
 * Plays the assigned clip once about every five seconds through an AudioSource on the same
 * GameObject.
 */
using System;
using UnityEngine;

[Serializable]
public class PeriodicSoundPlayerThree : MonoBehaviour
{
	public AudioClip ses1;

	public float saniye;

	public PeriodicSoundPlayerThree()
	{
		saniye = 5;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// This is checked before the decrement, so the clip plays on the frame after the countdown
		// drops below zero, and the timer then restarts at 5.
		if (saniye < 0)
		{
			GetComponent<AudioSource>().PlayOneShot(ses1);
			saniye = 5f;
		}
		if (saniye > 0)
		{
			saniye -= Time.deltaTime;
		}
	}
}

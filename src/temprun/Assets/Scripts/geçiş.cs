/*
 * Waits about two seconds from creation, counting down by each frame's duration, then loads the
 * "uçak" scene.
 */
using System;
using UnityEngine;

[Serializable]
public class geçiş : MonoBehaviour
{
	public float saniye;

	public geçiş()
	{
		saniye = 2;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (saniye > 0)
		{
			saniye -= Time.deltaTime;
		}
		// With the default of 2, this becomes true on the first frame after the running total
		// passes two seconds.
		if (saniye < 0)
		{
			Application.LoadLevel("uçak");
		}
	}
}

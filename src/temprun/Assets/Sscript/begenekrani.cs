/*
 * Counts down about one second and then activates six assigned panel objects. The countdown resets
 * to 1 after each activation, so the objects are set active again roughly every second. This can
 * reactivate them after a close script has hidden them.
 */
using System;
using UnityEngine;

[Serializable]
public class begenekrani : MonoBehaviour
{
	public GameObject begen;

	public GameObject cikis;

	public GameObject facebook;

	public GameObject karartma;

	public GameObject cekilis;

	public GameObject cekiliskapat;

	public float saniye;

	public begenekrani()
	{
		saniye = 1;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// The check runs before the decrement, so activation happens on the frame after the
		// countdown goes negative.
		if (saniye < 0)
		{
			begen.gameObject.SetActive(true);
			cikis.gameObject.SetActive(true);
			facebook.gameObject.SetActive(true);
			karartma.gameObject.SetActive(true);
			cekilis.gameObject.SetActive(true);
			cekiliskapat.gameObject.SetActive(true);
			saniye = 1f;
		}
		if (saniye > 0)
		{
			saniye -= Time.deltaTime;
		}
	}

	/// <summary>
	/// Unity does not call this method as a message. When it is called and the countdown is exactly
	/// 2, the countdown becomes the last frame's duration.
	/// </summary>
	public virtual void Main()
	{
		if (saniye == 2f)
		{
			saniye = Time.deltaTime;
		}
	}
}

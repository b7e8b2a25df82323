/*
 * Counts down three seconds, then activates the result panel, its overlay and close button. After
 * that the countdown restarts at 1, so they are set active again about once a second.
 */
using System;
using UnityEngine;

[Serializable]
public class cekilis : MonoBehaviour
{
	public GameObject ResultPanel;

	public GameObject karartma2;

	public GameObject kapat2;

	public float saniye;

	public cekilis()
	{
		saniye = 3;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (saniye < 0)
		{
			ResultPanel.gameObject.SetActive(true);
			karartma2.gameObject.SetActive(true);
			kapat2.gameObject.SetActive(true);
			saniye = 1f;
		}
		if (saniye > 0)
		{
			saniye -= Time.deltaTime;
		}
	}

	/// <summary>
	/// Unity does not call this method as a message. When it is called and the countdown equals 2,
	/// the countdown becomes the last frame's duration.
	/// </summary>
	public virtual void Main()
	{
		if (saniye == 2f)
		{
			saniye = Time.deltaTime;
		}
	}
}

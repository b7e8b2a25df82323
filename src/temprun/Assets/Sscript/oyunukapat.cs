/*
 * Quits the application on the frame the Escape key, the Android back button, is pressed.
 */
using System;
using UnityEngine;

[Serializable]
public class oyunukapat : MonoBehaviour
{
	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	}
}

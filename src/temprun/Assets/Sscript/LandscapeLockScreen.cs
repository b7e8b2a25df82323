/*
 * Forces the screen into landscape-left orientation when the object starts.
 */
using System;
using UnityEngine;

[Serializable]
public class LandscapeLockScreen : MonoBehaviour
{
	public virtual void Start()
	{
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}

	public virtual void Update()
	{
	}
}

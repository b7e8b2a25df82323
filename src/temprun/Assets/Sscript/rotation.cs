/*
 * Forces the screen into portrait orientation when the object starts.
 */
using System;
using UnityEngine;

[Serializable]
public class rotation : MonoBehaviour
{
	public virtual void Start()
	{
		Screen.orientation = ScreenOrientation.Portrait;
	}

	public virtual void Update()
	{
	}
}

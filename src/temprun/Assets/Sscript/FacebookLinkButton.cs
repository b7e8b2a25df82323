/*
 * Opens a fixed web page through the platform's URL handler when this object's collider is
 * clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class FacebookLinkButton : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		Application.OpenURL("https://facebook.com/examplestudio");
	}
}

/*
 * Loads the "uçak" scene when a mouse click is released on this object's collider.
 */
using System;
using UnityEngine;

[Serializable]
public class geridön : MonoBehaviour
{
	public GameObject geri;

	public virtual void OnMouseUp()
	{
		Application.LoadLevel("uçak");
	}
}

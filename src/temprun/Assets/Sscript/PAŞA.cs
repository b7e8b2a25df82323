/*
 * Loads the "paşa" scene when a mouse click is released on this object's collider.
 */
using System;
using UnityEngine;

[Serializable]
public class PAŞA : MonoBehaviour
{
	public GameObject pasa;

	public virtual void OnMouseUp()
	{
        Application.LoadLevel("paşa");
	}
}

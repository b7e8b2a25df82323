/*
 * Loads the "paşa" scene when the pointer enters this object's collider.
 */
using System;
using UnityEngine;

[Serializable]
public class paşatekrar : MonoBehaviour
{
	public virtual void OnMouseEnter()
	{
		Application.LoadLevel("paşa");
	}
}

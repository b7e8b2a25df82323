/*
 * Loads the "timur" scene when the pointer enters this object's collider.
 */
using System;
using UnityEngine;

[Serializable]
public class timurtekrar : MonoBehaviour
{
	public virtual void OnMouseEnter()
	{
		Application.LoadLevel("timur");
	}
}

/*
 * Loads the "engin" scene when the pointer enters this object's collider.
 */
using System;
using UnityEngine;

[Serializable]
public class enginalantekrar : MonoBehaviour
{
	public virtual void OnMouseEnter()
	{
		Application.LoadLevel("engin");
	}
}

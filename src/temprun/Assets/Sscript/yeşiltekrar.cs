/*
 * Loads the "Scene_01" scene when the pointer enters this object's collider.
 */
using System;
using UnityEngine;

[Serializable]
public class yeşiltekrar : MonoBehaviour
{
	public virtual void OnMouseEnter()
	{
		Application.LoadLevel("Scene_01");
	}
}

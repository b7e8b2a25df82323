/*
 * Loads the "Scene_01" scene when the pointer enters this object's collider.
 */
using System;
using UnityEngine;

[Serializable]
public class yeşil : MonoBehaviour
{
	public GameObject yesil;

	public virtual void OnMouseEnter()
	{
		Application.LoadLevel("Scene_01");
	}
}

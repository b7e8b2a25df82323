/*
 * When the pointer enters this object's collider, deactivates the four panel objects without
 * moving them.
 */
using System;
using UnityEngine;

[Serializable]
public class begenkapat2 : MonoBehaviour
{
	public GameObject begen;

	public GameObject cikis;

	public GameObject facebook;

	public GameObject karartma;

	public virtual void Start()
	{
	}

	public virtual void OnMouseEnter()
	{
		begen.gameObject.SetActive(false);
		cikis.gameObject.SetActive(false);
		facebook.gameObject.SetActive(false);
		karartma.gameObject.SetActive(false);
	}
}

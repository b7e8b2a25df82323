/*
 * When a mouse click is released on this object's collider, deactivates both assigned objects and
 * moves each to world position (30, 0, 0).
 */
using System;
using UnityEngine;

[Serializable]
public class cekiliskapat2 : MonoBehaviour
{
	public GameObject cekiliskapatt;

	public GameObject cekilis;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseUp()
	{
		cekiliskapatt.gameObject.SetActive(false);
		cekilis.gameObject.SetActive(false);
		cekilis.transform.position = new Vector3(30f, 0f, 0f);
		cekiliskapatt.transform.position = new Vector3(30f, 0f, 0f);
	}
}

/*
 * Drags the object by the first touch in each frame where that touch moved. The touch's screen
 * delta is scaled by speed and applied in local space, so a delta of (2, -1) at speed 5 moves it
 * (10, -5).
 */
using System;
using UnityEngine;

[Serializable]
public class hareket : MonoBehaviour
{
	public float speed;

	public hareket()
	{
		speed = 5f;
	}

	public virtual void Update()
	{
		if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Moved)
		{
			Vector2 delta = Input.GetTouch(0).deltaPosition;
			transform.Translate(delta.x * speed, delta.y * speed, 0f);
		}
	}
}

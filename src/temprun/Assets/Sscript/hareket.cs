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
		Vector2 vector;
		if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Moved)
		{
			vector = Input.GetTouch(0).deltaPosition;
			transform.Translate(vector.x * speed, vector.y * speed, 0f);
		}
	}
}

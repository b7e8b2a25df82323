using System;
using UnityEngine;

[Serializable]
public class mübariztekrar : MonoBehaviour
{
	/// <summary>
	/// Reloads the scene on hover, without activating a loading indicator.
	/// </summary>
	public virtual void OnMouseEnter()
	{
		Application.LoadLevel("mübariz");
	}
}

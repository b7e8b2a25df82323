/*
 * Empty MonoBehaviour whose virtual Start and Update hooks do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class StubBehaviour : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}
}

/*
 * Flickers a light by switching it on or off at random each frame, with roughly even odds; Main
 * switches it off.
 */
using System;
using UnityEngine;

[Serializable]
public class java : MonoBehaviour
{
	public Light Flashing;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (UnityEngine.Random.value <= 0.5f)
		{
			Flashing.enabled = true;
		}
		else
		{
			Flashing.enabled = false;
		}
	}

	public virtual void Main()
	{
		Flashing.enabled = false;
	}
}

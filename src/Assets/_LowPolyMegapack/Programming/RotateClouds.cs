/*
 * Spins the object about its local up axis every frame.
 */
using UnityEngine;

[System.Serializable]
public class RotateClouds : MonoBehaviour
{
	/// <summary>
	/// Degrees per second, because Update scales it by frame time.
	/// </summary>
	public float speed = 10f;

	public void Update()
	{
		transform.Rotate(Vector3.up, speed * Time.deltaTime);
	}

}

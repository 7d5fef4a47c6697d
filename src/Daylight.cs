/*
 * Rotates the sun about its X axis each frame, by 0.05 degrees while LeftAlt is held.
 */
using UnityEngine;

public partial class Daylight : MonoBehaviour {
	public GameObject sun;
	public float speed = 1f;
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKey(KeyCode.LeftAlt)) {
			sun.transform.Rotate(
				0.05f, 
				0f, 
				0f);
		} else {
			sun.transform.Rotate(
				speed, 
				0f, 
				0f);
		}
	}
}

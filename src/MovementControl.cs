/*
 * Moves and turns a first-person player each frame: WASD shifts the player along horizontal
 * directions, Space starts a timed upward push, and mouse deltas accumulate into yaw and pitch. A
 * jump can restart only after a collision resets canJump; the body takes yaw only, the head takes
 * both.
 */
using UnityEngine;

public partial class MovementControl : MonoBehaviour {

	Vector3 rotation = new Vector3(0, 0, 0);
	Vector3 movement = new Vector3(0, 0, 0);
	bool canJump = true;
	public GameObject player, head;
	public float moveSpeed = 0.1f, jumpSpeed = 0.1f, jumpTime = 0.5f;
	bool jumping;
	float jumpStart;
	
	/// <summary>
	/// Any collision, even with a wall, re-arms the jump.
	/// </summary>
	void OnCollisionEnter (Collision collision){
		canJump = true;
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// MOVEMENT: WASD, Space Jump
		if (Input.GetKey ("w")) {
			player.transform.position += new Vector3(player.transform.forward.x, 0, player.transform.forward.z) * moveSpeed;
		}
		if (Input.GetKey ("a")) {
			player.transform.position += head.transform.right*-1.0f * moveSpeed;
		}
		if (Input.GetKey ("s")) {
			player.transform.position += new Vector3(-1.0f*player.transform.forward.x, 0, -1.0f*player.transform.forward.z) * moveSpeed;
		}
		if (Input.GetKey ("d")) {
			player.transform.position += head.transform.right * moveSpeed;
		}
		if (Input.GetKey (KeyCode.Space) && canJump) {
			jumping = true;
			canJump = false;
			jumpStart = Time.time;
		}
		if (jumping) {
			// The rise still applies once more on the frame that ends the jump.
			if (Time.time > (jumpStart+jumpTime)) {
				jumping = false;
			}
			player.transform.position += new Vector3(0, jumpSpeed, 0);
		}
		
		// MOUSE POSITION
		float rotX = Input.GetAxis("Mouse X")*2f; //sensitivity adjustment 
		float rotY = Input.GetAxis("Mouse Y")*2f; 
		
		// Mouse Y is negated so moving up gives negative X pitch, tilting the head up; pitch is
		// never clamped.
		rotation += new Vector3(rotY*-1, rotX, 0);
		
		// different camera Y Axis rotation for controls
		player.transform.rotation = Quaternion.Euler(0, rotation.y, 0); 
		
		// Up and Down Axis
		head.transform.rotation = Quaternion.Euler(rotation.x, rotation.y, 0); 
	}
}

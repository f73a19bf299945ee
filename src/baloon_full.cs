/*
 * Rocks the object on a two-second cycle: FixedUpdate sets flag true in the first second of each
 * two, and Update rotates about Z by -0.17 degrees per frame while flag is true and by move1
 * otherwise.
 */
using UnityEngine;

public class baloon_full : MonoBehaviour {
	Animator animator;
	bool flag1;
	bool flying;
	public bool flag = true;
	public float move = 1f;
	public float move1 = 0.17f;
	// Use this for initialization
	private void Start () {
	
	}

	private void FixedUpdate () {

		Vector2 oldvelocity = GetComponent<Rigidbody2D> ().velocity;

		if (Time.time % 2 < 1) {
			flag = true;
		}
		else {
			flag = false;
		}

		GetComponent<Rigidbody2D> ().velocity = oldvelocity;
		
	}


	private void Update(){
		if (flag) {
			RotateLeft ();
		}
				else {
					RotateRight ();
			move1 = 0.17f;

				}
		
	}

	private void RotateLeft()
	{
		transform.Rotate(Vector3.forward * -0.17f);
	}
	private void RotateRight()
	{
		transform.Rotate(Vector3.forward * move1);
	}
}

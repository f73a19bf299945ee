/*
 * Logs a message when a 3D collision begins with an object named ball; the other members hold
 * object and sprite references and a coroutine that only waits 0.1 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CollisionDetector : MonoBehaviour {

    public GameObject Jack;
    public Sprite JackNewSprite;
    public GameObject Jack6;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.name == "ball")
        {
            Debug.Log("Ball collided....");
        }
    }
    IEnumerator RotateJack()
    {
        yield return new WaitForSeconds(0.1f);
    }

}

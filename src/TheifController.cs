using UnityEngine;

// While enabled, the thief runs forward.
public class TheifController : MonoBehaviour {

    public float speed = 3;

    // Update is called once per frame
    void Update () {
        transform.Translate(Vector2.right * speed * Time.deltaTime);
    }
}

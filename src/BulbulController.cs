using UnityEngine;

// While enabled, the bulbul flies up and away.
public class BulbulController : MonoBehaviour {

    public float speed = 2;

    // Update is called once per frame
    void Update () {
        transform.Translate((Vector2.up + Vector2.right) * speed * Time.deltaTime);
    }
}

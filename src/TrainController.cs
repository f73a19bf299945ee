using UnityEngine;

// While enabled, the train's tyres turn.
public class TrainController : MonoBehaviour {

    // Update is called once per frame
    void Update () {
        transform.Rotate(0, 0, 100 * Time.deltaTime);
    }
}

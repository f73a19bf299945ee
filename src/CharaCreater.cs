using UnityEngine;

// While enabled, the fodder machine works: the fodder it cuts comes out in front of the characters.
public class CharaCreater : MonoBehaviour {

    public GameObject CharaObj;

    // Update is called once per frame
    void Update () {
        CharaObj.GetComponent<Renderer>().sortingLayerName = "MovingCharacters";
        CharaObj.transform.Translate(Vector2.down * 0.2f * Time.deltaTime);
    }
}

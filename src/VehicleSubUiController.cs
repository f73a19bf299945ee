using UnityEngine;

public class VehicleSubUiController : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}

    // Update is called once per frame
    void Update() {

    }

    /// <summary>
    /// Scenes load by name, so each name must match a scene in the build settings.
    /// </summary>
    public void OnBearClicked()
    {

        Application.LoadLevel("TeddyBear");
    }
    public void OnRowClicked()
    {
        Application.LoadLevel("RowYourBoat");
    }
    public void OnWheelsClicked()
    {
        Application.LoadLevel("WheelsOnBus");
    }
}

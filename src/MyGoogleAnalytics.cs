/*
 * Attaching this component adds no behaviour: Start and Update are empty.
 */
using UnityEngine;

public class MyGoogleAnalytics : MonoBehaviour
{
	void Start()
	{

    }

	void Update()
	{
	
	}

}

/*
 * Hides object a while the button is pressed, unless blocked, and shows it again on release.
 */
using UnityEngine;

public partial class finger : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	   if(Input.GetMouseButtonDown(0)&&block == false)
        {
            a.SetActive(false);
        }
        if(Input.GetMouseButtonUp(0) == true)
        {
            a.SetActive(true);
        }
	}
}

/*
 * A click plays panel animation "2" and unblocks anima and finger for another run.
 */
using UnityEngine;

public partial class reset : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	}
    void OnMouseUpAsButton()
    {
        panel.GetComponent<Animation>().Play("2");
        anima.block = false;
        finger.block = false;

    }
}

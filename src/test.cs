/*
 * Once anima on the object named poloska has counted two or more arrivals, a click locks input,
 * plays "kek" and shows one of two texts picked by a boolean field.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class test : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	   
	}
    void OnMouseUpAsButton()
	{      
        if (pidor == true&&block == false)
        {
            if (GameObject.Find("poloska").GetComponent<anima>().k >= 2)
			{
                block = true;
                Debug.Log("pidor");
                anima.block = true;
                finger.block = true;
                panel.GetComponent<Animation>().Play("kek");
                text.text = "You are faggot";
                gay.SetActive(true);
                

                
            }
        }
        //обычная
         if (pidor == false && block == false && GameObject.Find("poloska").GetComponent<anima>().k >= 2)
        {
                block = true;

                anima.block = true;
                finger.block=true;
                panel.GetComponent<Animation>().Play("kek");
                 text.text = "You are straight";
            gay.SetActive(false);
            
            
           
        }
    }
}

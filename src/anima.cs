/*
 * Moves this object between y -5 and y 5 while the left button is held and counts each endpoint
 * arrival in k, which test reads before showing a result. A static block flag, set by test and
 * cleared by reset or here, stops the motion.
 */
using UnityEngine;

public partial class anima : MonoBehaviour {

	public anima()
    {
        speed = 10;
    }
        void Start () {
        checkblock = block;
	}
	
	void Update () {
  
        // MoveTowards lands exactly on its target, so exact comparison catches each arrival; a
        // sweep down to -5 and back to 5 brings k to 2.
        if (transform.position.y == -5)
        {
            state = 1;
            k++;
        }
        else if (transform.position.y == 5)
        {
            state = 0;
            k++;
        }

        if (Input.GetMouseButton(0) && (block == false))
        {
            // Motion runs only while the panel sits at -1273 or above 1000.
            if((panel.transform.localPosition.y == -1273 || panel.transform.localPosition.y > 1000)  && (panel.transform.localPosition.y !=0)) 
                
                
                {
                finger.block = false;
                test.block = false;
                if (state == 0)
                {
                    transform.position = Vector2.MoveTowards(transform.position, new Vector2(0, -5), Time.deltaTime * speed);
                }
                else if (state == 1)
                {
                    transform.position = Vector2.MoveTowards(transform.position, new Vector2(0, 5), Time.deltaTime * speed);
                }
            } }
        if (Input.GetMouseButtonUp(0) && block == true)
        {
            if (panel.transform.localPosition.y == 0)
            {
                panel.GetComponent<Animation>().Play("2");
                block = false;
            }
        }
        // Release snaps back to y 5.5, just past the top endpoint.
        if (Input.GetMouseButtonUp(0)) { 
            transform.position = new Vector2(0, 5.5f);
        }
        if (Input.GetMouseButtonDown(0)&&block == false)
        {
            k = 0;
        }

 
    }
}

/*
 * Sends an item back to where it started once it is dropped and resets the shared tools. Awake
 * saves the scale and Start saves the position. Onmilkup sets every character to the lower mouth
 * pose, starts MoveToPosition, restores the scale and puts the shampoo, eyebrow brush and hair dye
 * back to the rotations Gameplay saved in Start, clearing their tilt flags. It depends on
 * Gameplay.instance and Secondscreenplay.instance being set.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class MOVE : MonoBehaviour
{
    /// <summary>
    /// Every MOVE overwrites this in Awake, so it refers to whichever MOVE woke last.
    /// </summary>
    public static MOVE instance;
    Vector3 myOriginalPos;
    Vector3 initscale;

    // Use this for initialization
    void Awake()
    {
        instance = this;
        initscale = transform.localScale;
    }


    void Start()
    {
       
        myOriginalPos = this.transform.position;
    }



	// Update is called once per frame
	void Update ()
    {
        
	}

    public GameObject scissor_item;

    public int i;

    /// <summary>
    /// Runs only while Gameplay.instance.onnext is true. It moves the item at 100 units per second,
    /// one MoveTowards step per frame; at 60 fps that is about 1.67 units a frame, so an item 5
    /// units away is back in three frames. It stops once it is within 0.01 of the saved position.
    /// </summary>
    IEnumerator MoveToPosition()
    {

        if (Gameplay.instance.onnext == true)
        {
            Debug.Log("MoveToPosition");
            float distance = Vector3.Distance(this.transform.position, myOriginalPos);
            float speed = 100;
            while (distance > 0.01) {
                float step = speed * Time.deltaTime;
                this.transform.position = Vector3.MoveTowards(this.transform.position, myOriginalPos, step);
                distance = Vector3.Distance(this.transform.position, myOriginalPos);

                if (distance < 0.1)
                {
                    

                }

                
                yield return 0;  //	move on for now
                                 //		back in the next frame
            }
        }
        
      

    }

    public void Onmilkup()
    {
         Secondscreenplay.instance.sad_lipsdown.SetActive(true);


            Secondscreenplay.instance.nessa_lipsDown.SetActive(true);

            Secondscreenplay.instance.jasmine_lipsdown.SetActive(true);

            Secondscreenplay.instance.alisha_lipsDown.SetActive(true);

            Secondscreenplay.instance.jasmine_lipsmiddle.SetActive(false);

            Secondscreenplay.instance.nessa_lipsmiddle.SetActive(false);

            Secondscreenplay.instance.alisha_lipsmiddle.SetActive(false);

           Secondscreenplay.instance.jasmine_lipsUP.SetActive(false);

            Secondscreenplay.instance.nessa_lipsUp.SetActive(false);

            Secondscreenplay.instance.alisha_lipsUP.SetActive(false);

            Secondscreenplay.instance.sad_lipsUP.SetActive(false);
        
        Debug.Log("Onmilkup");
        // i, c and k are set to 0 just before their checks, so all three rotation resets run on
        // every call, whichever item this script is on.
        i = 0;
        int c = 0;
        int  k=0;
        StartCoroutine(MoveToPosition());
        // Undoes the drag scale set by the Gameplay tool handlers.
        transform.localScale = initscale;
         if(i == 0){
            Gameplay.instance.shampoo.transform.rotation = Gameplay.instance.shampoo_pos;
            i++;
            Gameplay.instance.shampoo_rotation =0;
        }
         if(c == 0){
            Gameplay.instance.Eye_brows_brush.transform.rotation = Gameplay.instance.eyebrows_pos;
            c++;
            Gameplay.instance.eyebrows_rotation = 0 ;
        }
        if(k == 0){
            Gameplay.instance.hairDye.transform.rotation = Gameplay.instance.hairdye_pos;
            k++;
            Gameplay.instance.hairdye_rotation = 0;
        }
    }
}

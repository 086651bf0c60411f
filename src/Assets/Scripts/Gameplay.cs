/*
 * Runs a hair-salon makeover scene: a play screen, a character picker, then tool handlers that
 * pull each tool to the pointer and switch the characters' mouth poses held by
 * Secondscreenplay.instance. Other scripts reach this component through the static instance, for
 * example to read the starting rotations and reset the rotation flags. Awake applies the stored
 * sound setting. Start records where each tool starts so Ondecoration and OnmagnifierClose can put
 * it back. Update blinks the chosen character's eyes object and, once the shower has run, fades
 * the dirt and germs images. Start skips the play screen when the static forload flag is true.
 */
using UnityEngine;
using UnityEngine.UI;


public class Gameplay: MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so other scripts can use it from their own Start; with more than one Gameplay
    /// in a scene, the last one to wake is kept.
    /// </summary>
    public static Gameplay instance;
    /// <summary>
    /// Start reads the transforms of hairDrier, comb, hairDye, shampoo and Scissor, so these must
    /// be assigned or Start throws before all starting values are saved.
    /// </summary>
    public GameObject playScreen,firstScreen,secondScreen,thirdscreen,hairDrier,comb,hairDye,shower,shampoo,
                    hairStrightner,ratebtn,morebtn;
                    
    public ParticleSystem shower_Rain;
    public GameObject hair_Drier_Particle;
    /// <summary>
    /// Each visibility_ field gates one tool handler, which acts only while the value is exactly 1.
    /// Shampoo starts at 1, so it works from the first frame; the rest start at 0 until set
    /// elsewhere. OnShowerPress moves the shower to 2, so it fires once, and enables the hair
    /// drier.
    /// </summary>
    public int visibility_Shampoo = 1;

    public GameObject Scissor;

    public int visibility_Comb;
    public int visibility_HairDrier;
    public int visibility_Shower;
    public int visibility_HairDye;
    public int visibility_HairStrightner;
    public int visibility_Scissor;
    public int visibilty_magnifier;

    /// <summary>
    /// Set by the picker handlers: 1 Alisha, 2 Nessa, 3 sad girl, 4 Jasmine.
    /// </summary>
    public int Character_Selection;

    public GameObject parent;
    
    public GameObject Eye_brows_animc, Eye_brows_brush, nextbttn, nextbttn2,color_panel;

    public int visibility_eyebrows;

    public GameObject decoration;

    Vector3 comb_Nessapos,comb_Alishapos,comb_Sadgirl,comb_jasminepos,
    hairdye_Nessapos,hairdye_Alishapos,hairdye_Sadgirl,hairdye_jasminepos,
    hairStrightner_jasminepos,Scissor_Alishapos,Scissor_Nessa;

    /// <summary>
    /// Both alphas start fully opaque at 1, and Update lowers them while hide_dirt is set.
    /// </summary>
    private float dirty_hair_alpha = 1, germs_alpha = 1, bubble_hair_alpha,dirt_fade_step;

    // Use this for initialization
    void Awake()
    {
        // Assigned before any Start runs, so scripts that read Gameplay.instance in Start find it.
        instance = this;
        
        // PlayerPrefs.GetInt returns 0 for a missing key, so a first run starts muted. A stored 0
        // mutes and a stored 1 unmutes; any other value leaves the buttons and the volume as the
        // scene set them.
        if(PlayerPrefs.GetInt("SoundON") == 0)
        {
            soundON.SetActive(false);
            soundOFF.SetActive(true);
            AudioListener.volume = 0;
        }
        if(PlayerPrefs.GetInt("SoundON") == 1)
        {
            soundON.SetActive(true);
            soundOFF.SetActive(false);
            AudioListener.volume = 1;
        }
        
    }


    /// <summary>
    /// Rotation flags: 0 means the tool is upright and 1 means it has been tilted once.
    /// MOVE.Onmilkup restores the rotation saved in Start and sets the flag back to 0.
    /// </summary>
    public int hairdye_rotation,shampoo_rotation,eyebrows_rotation;
    public Quaternion shampoo_pos, eyebrows_pos;
    public Vector3 magnifier_pos,hairdrier_pos,shampoo_newpos,comb_pos,hair_dyepos,Scissor_pos,magic_box_pos,ring_pos;
    public Quaternion _pos;
    public GameObject soundON,soundOFF,rate_Panel;
    public Quaternion hairdye_pos;
    // Use this for initialization
    void Start()
    {
        Application.targetFrameRate = 120;
        Debug.Log(forload);
        // forload is static, so it keeps its value when the scene loads again; when it is true,
        // the play screen, sound buttons and rate/more buttons are hidden and the picker opens at
        // once. play_screen = 1 stops the play-screen blink in Update.
        if(forload){
           playScreen.SetActive(false);
            play_screen = 1;
            soundON.SetActive(false);
            soundOFF.SetActive(false);
            ratebtn.SetActive(false);
            morebtn.SetActive(false);
            firstScreen.SetActive(true);
        }
        // Saved so OnmagnifierClose can restore the magnifier's size after it has been dragged.
        magnifier_scale = magnifier.transform.localScale;

        // Rotations and positions are saved once, here; later handlers change these transforms, so
        // saving them after a drag would record the wrong pose.
        shampoo_pos = shampoo.transform.rotation;
        // This Animator on parent gets its "parent" bool from Ondecoration and Ondecoration2nd.
        anim = parent.GetComponent<Animator>();
        eyebrows_pos = Eye_brows_brush.transform.rotation;
       
        hairdye_pos = hairDye.transform.rotation;
        magnifier_pos = magnifier.transform.position;
        hairdrier_pos = hairDrier.transform.position;
        shampoo_newpos = shampoo.transform.position;
        comb_pos = comb.transform.position;
        hair_dyepos = hairDye.transform.position;
        Scissor_pos = Scissor.transform.position;
          
   
        
    }

      void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus== false)
        {
        }
    }


    /// <summary>
    /// ring_visible and ring_close swap which of ring1 and ring2 is active.
    /// </summary>
    public  void ring_visible()
    {
        ring2.SetActive(true);
        ring1.SetActive(false);
    }

    public void ring_close()
    {
        ring2.SetActive(false);
        ring1.SetActive(true);
    }

    /// <summary>
    /// Set to 1 by the picker handlers and never cleared except by a scene reload. Update checks
    /// them in the order Nessa, Alisha, Jasmine, sad girl, so only the first one set drives the
    /// blink.
    /// </summary>
    int nessa_press, alisha_press, jasmine_press, sadgirl_press;
    /// <summary>
    /// Each picker hides the first screen, shows the second, records Character_Selection, shows
    /// that character's Complete object on Secondscreenplay and shows or hides the scissor for that
    /// character; Jasmine also shows the straightener.
    /// </summary>
    public void OnNessaPress()
    {
        nessa_press =1;
        firstScreen.SetActive(false);
        secondScreen.SetActive(true);
        Character_Selection = 2;
        Secondscreenplay.instance.nessa_Complete.SetActive(true);
        Scissor.SetActive(true);
    }

    public void OnAlishaPress()
    {
        alisha_press = 1;
        firstScreen.SetActive(false);
        secondScreen.SetActive(true);
        Character_Selection = 1;
        Secondscreenplay.instance.alisha_Complete.SetActive(true);
        Scissor.SetActive(false);
    }

    public void Onsadgirlpress()
    {
        sadgirl_press = 1;
        firstScreen.SetActive(false);
        secondScreen.SetActive(true);
        Character_Selection = 3;
        Secondscreenplay.instance.sadgirl_Complete.SetActive(true);
        Scissor.SetActive(true);
    }

    public void Onjasminepress()
    {
        jasmine_press = 1;
        firstScreen.SetActive(false);
        secondScreen.SetActive(true);
        Character_Selection = 4;
        Secondscreenplay.instance.jasmine_Complete.SetActive(true);
        Scissor.SetActive(false);
        hairStrightner.SetActive(true);
    }


    /// <summary>
    /// True while the first tool set is shown. MOVE.MoveToPosition sends an item back only while
    /// this is true, and Ondecoration2nd clears it.
    /// </summary>
    public bool onnext = true;
    bool scissor_anim = true;
    float Scissor_timeanim;


    private bool hide_dirt;
    private float play_eyes_time,nessa_eyes_time,alisha_eyes_time,jasmine_eyes_time,sadgirl_eyes_time;
    /// <summary>
    /// Shared by every blink branch, so switching characters carries the current open or closed
    /// phase over.
    /// </summary>
    private bool isEyeOpen = true;

    private Animator anim;
    public GameObject bubble_hair,germs_back,germs_kill,magnifier,play_eyes,nessa_eyes,alisha_eyes,jasmine_eyes,sadgirl_eyes;
    private Image image1, image2, image3;
    private Color newcolor1, newcolor2, newcolor3;

    private int play_screen;

    [HideInInspector]
    public Vector3 magnifier_scale;
    /// <summary>
    /// Blink cycle: the eyes object stays active for 0.2 s, then inactive for 3 s, so one cycle
    /// lasts 3.2 s. The timer is set back to 0 on each switch, which drops any time by which the
    /// last frame overshot.
    /// </summary>
    void Update()
    {
        // play_screen stays 0 until Play is pressed or forload skips the play screen; after that,
        // the chosen character's branch runs.
        if (play_screen == 0)
        {
            play_eyes_time += Time.deltaTime;

            if (isEyeOpen)
            {
                if (play_eyes_time > 0.2f)
                {
                    play_eyes.SetActive(false);
                    play_eyes_time = 0;
                    isEyeOpen = false;
                }
            }
            else
            {
                if (play_eyes_time > 3)
                {
                    play_eyes.SetActive(true);
                    play_eyes_time = 0;
                    isEyeOpen = true;
                }
            }
        }
        else if (nessa_press == 1)
        {
            nessa_eyes_time += Time.deltaTime;

            if (isEyeOpen)
            {
                if (nessa_eyes_time > 0.2f)
                {
                    nessa_eyes.SetActive(false);
                    nessa_eyes_time = 0;
                    isEyeOpen = false;
                }
            }else{
                if(nessa_eyes_time > 3){
                     nessa_eyes.SetActive(true);
                        nessa_eyes_time = 0;
                        isEyeOpen = true;
                }
            }
          
        }
        else if (alisha_press == 1)
        {
            alisha_eyes_time += Time.deltaTime;

            if (isEyeOpen)
            {
                if (alisha_eyes_time > 0.2f)
                {
                    alisha_eyes.SetActive(false);
                    alisha_eyes_time = 0;
                    isEyeOpen = false;
                }
            }else{
                if(alisha_eyes_time > 3){
                     alisha_eyes.SetActive(true);
                        alisha_eyes_time = 0;
                        isEyeOpen = true;
                }
            }
          
        }
        else if (jasmine_press == 1)
        {
            jasmine_eyes_time += Time.deltaTime;

            if (isEyeOpen)
            {
                if (jasmine_eyes_time > 0.2f)
                {
                    jasmine_eyes.SetActive(false);
                    jasmine_eyes_time = 0;
                    isEyeOpen = false;
                }
            }else{
                if(jasmine_eyes_time > 3){
                     jasmine_eyes.SetActive(true);
                        jasmine_eyes_time = 0;
                        isEyeOpen = true;
                }
            }
          
        }
        else if (sadgirl_press == 1)
        {
            sadgirl_eyes_time += Time.deltaTime;

            if (isEyeOpen)
            {
                if (sadgirl_eyes_time > 0.2f)
                {
                    sadgirl_eyes.SetActive(false);
                    sadgirl_eyes_time = 0;
                    isEyeOpen = false;
                }
            }else{
                if(sadgirl_eyes_time > 3){
                     sadgirl_eyes.SetActive(true);
                        sadgirl_eyes_time = 0;
                        isEyeOpen = true;
                }
            }
          
        }
        
        // hide_dirt is set by OnShowerPress. The step is deltaTime × 0.4, so starting from 1 the
        // alpha reaches 0 after about 2.5 s (at 60 fps, about 0.0067 per frame). A frame longer
        // than 1.25 s gives a step of 0.5 or more and is skipped. Nothing here clears hide_dirt,
        // so the subtraction runs every frame after that.
        if (hide_dirt)
        {
            dirt_fade_step = Time.deltaTime * 0.4f;
            if (dirt_fade_step < 0.5f)
            {
                dirty_hair_alpha -= dirt_fade_step;
                germs_alpha -= dirt_fade_step;
                // Keeps each image's RGB and replaces only its alpha; both images come from
                // Secondscreenplay.instance.
                image1 = Secondscreenplay.instance.dirty_Hair.GetComponent<Image>();
                image1.color = new Color(image1.color.r, image1.color.g, image1.color.b, dirty_hair_alpha);

                image2 = Secondscreenplay.instance.germs.GetComponent<Image>();
                newcolor2 = new Color(image2.color.r, image2.color.g, image2.color.b, germs_alpha);
                image2.color = newcolor2;
            }

        }
    }

    public void FaceBook(){
        Application.OpenURL("");
    }

    public void rate_visible(){
        rate_Panel.SetActive(true);
    }

    /// <summary>
    /// The stored 0 makes Awake mute on the next load; pressing this button mutes at once, and
    /// OFFSoundPress stores 1 and unmutes.
    /// </summary>
    public void ONSoundPress(){
        PlayerPrefs.SetInt("SoundON",0);
        soundON.SetActive(false);
        soundOFF.SetActive(true);
        AudioListener.volume = 0;
    }

    public void OFFSoundPress(){
        PlayerPrefs.SetInt("SoundON",1);
        soundON.SetActive(true);
        soundOFF.SetActive(false);
        AudioListener.volume = 1;
    }

    /// <summary>
    /// Sets the static forload so a later load of this scene in the same run goes straight to the
    /// picker; OnbackBttnpress clears it again before its own reload.
    /// </summary>
    public void OnPlayBttnpress()
    {
        aum.showFullAds();
        forload = true;
        playScreen.SetActive(false);
        play_screen = 1;
        morebtn.SetActive(false);
        ratebtn.SetActive(false);
        firstScreen.SetActive(true);
    }
    /// <summary>
    /// Drag pattern shared by the tool handlers: WorldToScreenPoint gives the tool's current depth
    /// as z, and ScreenToWorldPoint places the tool under the pointer at that same depth, so it
    /// follows the pointer without moving toward or away from the camera. The tool's Animator is
    /// switched off so it no longer drives the transform.
    /// </summary>
    public void OnHairDrier()
    {

        if (visibility_HairDrier == 1)
        {
            Animator anim = hairDrier.GetComponent<Animator>();
            anim.enabled = false;
            Vector3 pos = Camera.main.WorldToScreenPoint(hairDrier.transform.position);
            hairDrier.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, pos.z));
            // Drag scale for the drier; MOVE.Onmilkup sets localScale back to the value saved in
            // Awake.
            hairDrier.transform.localScale = new Vector3(0.63f, 1, 0f);
            hair_Drier_Particle.SetActive(true);
            // Expects a Renderer two children deep; sortingOrder 1 draws it above items at the
            // default order 0.
            hairDrier.transform.GetChild(0).GetChild(0).GetComponent<Renderer>().sortingOrder = 1;
            anim.enabled = false;
            // Middle mouth pose on, upper and lower off, for Jasmine, Nessa and Alisha; the sad
            // girl's poses are left unchanged here.
            Secondscreenplay.instance.jasmine_lipsmiddle.SetActive(true);

            Secondscreenplay.instance.nessa_lipsmiddle.SetActive(true);

            Secondscreenplay.instance.alisha_lipsmiddle.SetActive(true);

            Secondscreenplay.instance.jasmine_lipsUP.SetActive(false);

            Secondscreenplay.instance.nessa_lipsUp.SetActive(false);

            Secondscreenplay.instance.alisha_lipsUP.SetActive(false);

            Secondscreenplay.instance.jasmine_lipsdown.SetActive(false);

            Secondscreenplay.instance.nessa_lipsDown.SetActive(false);

            Secondscreenplay.instance.alisha_lipsDown.SetActive(false);

        }
    }

    /// <summary>
    /// Same drag as the drier, but it turns on the upper mouth pose and turns the others off, for
    /// all four characters including the sad girl.
    /// </summary>
    public void OnComb()
    {
         

        if (visibility_Comb == 1)
        {
            Vector3 pos = Camera.main.WorldToScreenPoint(comb.transform.position);
            comb.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, pos.z));
            comb.transform.localScale = new Vector3(0.63f, 1, 0f);
             comb.transform.GetChild(0).GetChild(0).GetComponent<Renderer>().sortingOrder = 1;
            Animator anim = comb.GetComponent<Animator>();
            anim.enabled = false;
            Secondscreenplay.instance.jasmine_lipsUP.SetActive(true);

            Secondscreenplay.instance.nessa_lipsUp.SetActive(true);

            Secondscreenplay.instance.alisha_lipsUP.SetActive(true);

            Secondscreenplay.instance.sad_lipsUP.SetActive(true);

            Secondscreenplay.instance.jasmine_lipsmiddle.SetActive(false);

            Secondscreenplay.instance.nessa_lipsmiddle.SetActive(false);

            Secondscreenplay.instance.alisha_lipsmiddle.SetActive(false);

            Secondscreenplay.instance.jasmine_lipsdown.SetActive(false);

            Secondscreenplay.instance.nessa_lipsDown.SetActive(false);

            Secondscreenplay.instance.alisha_lipsDown.SetActive(false);

            Secondscreenplay.instance.sad_lipsdown.SetActive(false);
        }

    }

    public void OnHairDye()
    {
        

        // No Animator or scale change for the dye; only its position and a one-time tilt.
        if (visibility_HairDye == 1)
        {
            
            Vector3 pos = Camera.main.WorldToScreenPoint(hairDye.transform.position);
            hairDye.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, pos.z));
            // Without this flag, every drag call would add another 40° around z; the flag limits
            // it to one tilt until MOVE.Onmilkup restores the saved rotation.
            if(hairdye_rotation == 0){
             hairDye.transform.Rotate(0,0,40f);
                hairdye_rotation = 1;
            }
        }

    }

    /// <summary>
    /// Besides dragging, this turns on the Animator of collisionworking's completion slider.
    /// </summary>
    public void Onshampoo()
    {

        if (visibility_Shampoo == 1)
        {
            collisionworking.instance.completionSlider.GetComponent<Animator>().enabled = true;

            shampoo.GetComponent<Animator>().enabled =false;
            Vector3 pos = Camera.main.WorldToScreenPoint(shampoo.transform.position);
            shampoo.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, pos.z));
            shampoo.transform.localScale = new Vector3(0.63f, 1, 0f);
            // The shampoo's Renderer sits one child deep, unlike the other tools.
            shampoo.transform.GetChild(0).GetComponent<Renderer>().sortingOrder = 1;
             if(shampoo_rotation == 0){
                 shampoo.transform.Rotate(0,0,40f);
                shampoo_rotation = 1;
            }

            Secondscreenplay.instance.jasmine_lipsmiddle.SetActive(false);

            Secondscreenplay.instance.nessa_lipsmiddle.SetActive(false);

            Secondscreenplay.instance.alisha_lipsmiddle.SetActive(false);

            Secondscreenplay.instance.jasmine_lipsdown.SetActive(false);

            Secondscreenplay.instance.nessa_lipsDown.SetActive(false);

            Secondscreenplay.instance.alisha_lipsDown.SetActive(false);

            Secondscreenplay.instance.sad_lipsdown.SetActive(false);

            Secondscreenplay.instance.jasmine_lipsUP.SetActive(true);

            Secondscreenplay.instance.nessa_lipsUp.SetActive(true);

            Secondscreenplay.instance.alisha_lipsUP.SetActive(true);

            Secondscreenplay.instance.sad_lipsUP.SetActive(true);
        }

    }

    /// <summary>
    /// Drags the straightener and sets the middle mouth pose; its sorting order is not changed.
    /// </summary>
    public void OnHairStrightner()
    {

        if (visibility_HairStrightner == 1)
        {

            Animator anim = hairStrightner.GetComponent<Animator>();
            anim.enabled = false;
            Vector3 pos = Camera.main.WorldToScreenPoint(hairStrightner.transform.position);
            hairStrightner.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, pos.z));
            hairStrightner.transform.localScale = new Vector3(0.63f, 1, 0f);
            Secondscreenplay.instance.jasmine_lipsmiddle.SetActive(true);

            Secondscreenplay.instance.nessa_lipsmiddle.SetActive(true);

            Secondscreenplay.instance.alisha_lipsmiddle.SetActive(true);

            Secondscreenplay.instance.jasmine_lipsUP.SetActive(false);

            Secondscreenplay.instance.nessa_lipsUp.SetActive(false);

            Secondscreenplay.instance.alisha_lipsUP.SetActive(false);

            Secondscreenplay.instance.jasmine_lipsdown.SetActive(false);

            Secondscreenplay.instance.nessa_lipsDown.SetActive(false);

            Secondscreenplay.instance.alisha_lipsDown.SetActive(false);

            Secondscreenplay.instance.sad_lipsdown.SetActive(false);

        }

    }

    public void Onscissor()
    {

        
        if (visibility_Scissor == 1)
        {
             Vector3 pos = Camera.main.WorldToScreenPoint(Scissor.transform.position);
            Scissor.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, pos.z));
            // The scissor uses its own drag scale of 0.43 × 0.5 instead of the 0.63 × 1 used by
            // the other tools.
            Scissor.transform.localScale = new Vector3(0.43f, 0.5f, 0f);
            Scissor.transform.GetChild(0).GetChild(0).GetComponent<Renderer>().sortingOrder = 1;
            Animator anim = Scissor.GetComponent<Animator>();
            anim.enabled = false;
            Secondscreenplay.instance.jasmine_lipsUP.SetActive(true);

            Secondscreenplay.instance.nessa_lipsUp.SetActive(true);

            Secondscreenplay.instance.alisha_lipsUP.SetActive(true);

            Secondscreenplay.instance.sad_lipsUP.SetActive(true);

            Secondscreenplay.instance.jasmine_lipsmiddle.SetActive(false);

            Secondscreenplay.instance.nessa_lipsmiddle.SetActive(false);

            Secondscreenplay.instance.alisha_lipsmiddle.SetActive(false);

            Secondscreenplay.instance.jasmine_lipsdown.SetActive(false);

            Secondscreenplay.instance.nessa_lipsDown.SetActive(false);

            Secondscreenplay.instance.alisha_lipsDown.SetActive(false);

            Secondscreenplay.instance.sad_lipsdown.SetActive(false);

        }

    }

    /// <summary>
    /// Opens the color panel held by EyebrowsColor.instance, stops the eyebrow Animator and hides
    /// both hint hands.
    /// </summary>
    public void OnEyebrows()
    {
        
        if (visibility_eyebrows == 1)
        {

            EyebrowsColor.instance.color_panel.SetActive(true);

            Animator anim = Eye_brows_animc.GetComponent<Animator>();
            anim.enabled = false;

            Secondscreenplay.instance.magifier_hand.SetActive(false);

            Secondscreenplay.instance.eyebrows_hand.SetActive(false);
        }


    }

    

    /// <summary>
    /// Runs once: visibility_Shower moves to 2, so later presses do nothing. It starts the hair
    /// bubbles, the rain particles and the shower sound, enables the hair drier and its Animator,
    /// starts the dirt fade in Update and sets the middle mouth pose.
    /// </summary>
    public void OnShowerPress()
    {
        if (visibility_Shower == 1)
        {
            Secondscreenplay.instance.shower_hand.SetActive(false);
            Animator anim = bubble_hair.GetComponent<Animator>();
            anim.enabled = true;
            shower_Rain.Play();
            SoundManager._instance.shower.Play();
            visibility_Shower = 2;
            visibility_HairDrier = 1;
            Animator hair_drier_anim = hairDrier.GetComponent<Animator>();
            hair_drier_anim.enabled = true;
            hide_dirt = true;
            Secondscreenplay.instance.jasmine_lipsmiddle.SetActive(true);

            Secondscreenplay.instance.nessa_lipsmiddle.SetActive(true);

            Secondscreenplay.instance.alisha_lipsmiddle.SetActive(true);

            Secondscreenplay.instance.jasmine_lipsUP.SetActive(false);

            Secondscreenplay.instance.nessa_lipsUp.SetActive(false);

            Secondscreenplay.instance.alisha_lipsUP.SetActive(false);

            Secondscreenplay.instance.jasmine_lipsdown.SetActive(false);

            Secondscreenplay.instance.nessa_lipsDown.SetActive(false);

            Secondscreenplay.instance.alisha_lipsDown.SetActive(false);
            // Invoke finds the method by its name string, so renaming Aftershowerlips without
            // updating this string stops the 3-second mouth change without any error.
            Invoke("Aftershowerlips", 3);
        }
    }

    /// <summary>
    /// Lower mouth pose on for all four characters; middle and upper off for Jasmine, Nessa and
    /// Alisha.
    /// </summary>
    public void Aftershowerlips()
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
    }

    /// <summary>
    /// Also reveals nextbttn, which leads to Ondecoration.
    /// </summary>
    public void Onmagnifier()
    {
        if (visibilty_magnifier == 1)
        {
            Secondscreenplay.instance.eyebrows_hand.SetActive(false);
            Secondscreenplay.instance.magifier_hand.SetActive(false);
            nextbttn.SetActive(true);
            Vector3 pos = Camera.main.WorldToScreenPoint(magnifier.transform.position);
            magnifier.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, pos.z));
        }
    }

    /// <summary>
    /// Has no visibility gate, so the decoration can be dragged whenever this is called.
    /// </summary>
    public void OnDecoration()
    {
        Vector3 pos = Camera.main.WorldToScreenPoint(decoration.transform.position);
        decoration.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, pos.z));
    }
    public void Magnifier_visible()
    {
        germs_kill.SetActive(true);
        germs_back.SetActive(true);
    }

   

    /// <summary>
    /// Restores the size saved in Start and the position saved in Start, and turns off the
    /// magnifier's Animator so it cannot move it again; the germ overlays shown by
    /// Magnifier_visible are hidden.
    /// </summary>
    public void OnmagnifierClose()
    {
         instance.magnifier.transform.localScale = instance.magnifier_scale;
        instance.magnifier.transform.position = instance.magnifier_pos;
        instance.magnifier.GetComponent<Animator>().enabled = false;
        magnifier.SetActive(true);
        germs_kill.SetActive(false);
        germs_back.SetActive(false);
    }

    public GameObject ring2,ring1;
    public GameObject fornext1,fornext2;
    public GameObject camera;
    /// <summary>
    /// Static, so it outlives the scene reload in OnbackBttnpress.
    /// </summary>
    public static bool forload, onceRequestBanner;

    /// <summary>
    /// Hides the drier particles that OnHairDrier turned on.
    /// </summary>
    public void OnHairdierUP()
    {
        hair_Drier_Particle.SetActive(false);

    }

    /// <summary>
    /// Reloading the "Gameplay" scene resets every non-static field; forload is cleared first so
    /// the play screen shows again.
    /// </summary>
    public void OnbackBttnpress()
    {
        forload = false;
        Application.LoadLevel("Gameplay");
    }

    /// <summary>
    /// Switches back to the first tool set. Input.touchCount &lt;= 1 ignores presses made with more
    /// than one finger. onnext is set to true so MOVE returns dropped items, and each tool is put
    /// back at its Start position.
    /// </summary>
    public void Ondecoration()
    {
         Secondscreenplay.instance.magifier_hand.SetActive(false);
        Secondscreenplay.instance.eyebrows_hand.SetActive(false);
        if (Input.touchCount <= 1)
        {
            fornext1.SetActive(true);
            fornext2.SetActive(false);
            onnext = true;
            magnifier.transform.position = magnifier_pos;
            hairDrier.transform.position = hairdrier_pos;
            shampoo.transform.position = shampoo_newpos;
            comb.transform.position = comb_pos;
            hairDye.transform.position = hair_dyepos;
            Scissor.transform.position = Scissor_pos;

            
            parent.GetComponent<Animator>().enabled = true;
            shower.SetActive(false);
            anim.SetBool("parent", false);
            nextbttn.SetActive(false);
            nextbttn2.SetActive(true);

        }
    }

    /// <summary>
    /// Switches to the second tool set: onnext is set to false, so MOVE no longer returns items;
    /// the shower is shown, the hair dye is hidden and "parent" is set to true.
    /// </summary>
    public void Ondecoration2nd()
    {
        if (Input.touchCount <= 1)
        {

            fornext2.SetActive(true);
            fornext1.SetActive(false);
            onnext = false;
            shower.SetActive(true);
            hairDye.SetActive(false);
            anim.SetBool("parent", true);
            nextbttn2.SetActive(false);
            nextbttn.SetActive(true);
        }
    }

    

    /// <summary>
    /// Opens this scene's own color_panel, separate from the one opened through EyebrowsColor in
    /// OnEyebrows.
    /// </summary>
    public void Onhairdyeforbrush()
    {
        Debug.Log("aaaa");
        instance.color_panel.SetActive(true);

    }
}

/*
 * Recolors character hair sprites from a color-picker panel, with one public handler per swatch
 * meant to be wired to UI button clicks. Each swatch handler builds one opaque Color32, looks up
 * the Image component on a fixed set of hair, hair-cut, back-hair and magnifier objects, sets that
 * color as their tint, and then hides the panel held by Gameplay.instance. The handlers share no
 * state that affects their result: each overwrites the tint completely, so the most recent click
 * wins regardless of earlier picks. ONhairpanel_close hides the same panel without changing any
 * color.
 */
using UnityEngine;
using UnityEngine.UI;

public class hairColor : MonoBehaviour {

    /// <summary>
    /// Static field typed to this component, readable as hairColor.instance without holding a
    /// reference; nothing in this class writes it, so its value depends on whatever other code
    /// stores there.
    /// </summary>
    public static hairColor instance;
    /// <summary>
    /// Inspector-assigned scene objects; every one that a swatch handler recolors must carry a
    /// UnityEngine.UI.Image, because GetComponent&lt;Image&gt;() returns null otherwise and the
    /// following color assignment throws.
    /// </summary>
    public GameObject alisha_hairDown_Color, alisha_eyebrows_Color;
    public GameObject nessa_hairDown_Color, nessa_eyebrows_Color, nessa_hairDowncut_Color,nessa_backcut_color, nessa_backdown_color;
    public GameObject sadgirl_hairDown_Color, sadgirl_haircut_color, sadgirl_eyebrows_color, sadgirl_backcut_color, sadgirl_backdown_color;
    /// <summary>
    /// The magnifier object sits in this list and is tinted with the hair, so it always shows the
    /// same color as the hair after any swatch click.
    /// </summary>
    public GameObject jasmine_hairS_right, jasmine_hairS_left, jasmine_hairC_right, jasmine_hairC_left, jasmine_back,jasmine_cut,magnifier;
    float alisha_hairDown_Cvalue, alisha_eyebrows_Cvalue; 
    float nessa_hairDown_Cvalue,nessa_hairDownCut_Cvalue, nessa_eyebrows_Cvalue, nessa_back_value, nesssa_backcut_value;
    float sadgirl_hairDown_Cvalue, sadgirl_hairDowncut_Cvalue, sadgirl_eyebrows_Cvalue,  sadgirl_back_Cvalue, sadgirl_backcut_Cvalue;
    float magnifier_alpha;
    /// <summary>
    /// Each holds the Image found on one target during the latest swatch click; handlers look every
    /// Image up again on each click rather than reusing these, so replacing a target object in the
    /// Inspector takes effect on the next pick.
    /// </summary>
    Image image1, image2, image3, image4, image5, image6, image7, image8, image9, image10,image11,image12,image13,image14,image15,image16,image17;
    /// <summary>
    /// The color of the most recent swatch click; it stays set after the handler returns but no
    /// method here reads it before overwriting it.
    /// </summary>
    Color32 newcolor1;


    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Closes the color panel while leaving every tint as it is; Gameplay.instance must already be
    /// assigned when the button is pressed, or this throws a NullReferenceException.
    /// </summary>
    public void ONhairpanel_close()
    {
        Gameplay.instance.color_panel.SetActive(false);

    }
    /// <summary>
    /// Swatch handler; the other handlers below follow the same sequence with a different Color32,
    /// so a change to the target list here has to be repeated in each of them to keep the swatches
    /// consistent.
    /// </summary>
    public void Oncrison()
    {
        // Color32 takes red, green, blue and alpha as bytes 0–255; assigning it to Image.color
        // converts implicitly by dividing by 255, so (255, 140, 99, 255) becomes roughly (1.0,
        // 0.549, 0.388, 1.0), and alpha 255 keeps the sprites fully opaque.
        newcolor1 = new Color32(255, 140, 99, 255);
        // Setting Image.color tints the sprite by multiplying its pixels, so a white sprite pixel
        // shows the exact color while a grey pixel of 0.5 becomes about (0.5, 0.275, 0.194); hair
        // art drawn in light greys keeps its shading this way.
        image1 = alisha_hairDown_Color.GetComponent<Image>();
        image1.color = newcolor1;

        image2 = nessa_hairDown_Color.GetComponent<Image>();
        image2.color = newcolor1;
        image9 = nessa_hairDowncut_Color.GetComponent<Image>();
        image9.color = newcolor1;


        // The four Jasmine hair pieces are set one by one; setting a color on an object that is
        // currently inactive still stores the tint, so it appears once that object is shown.
        image3 = jasmine_hairC_left.GetComponent<Image>();
        image3.color = newcolor1;
        image4 = jasmine_hairC_right.GetComponent<Image>();
        image4.color = newcolor1;
        image5 = jasmine_hairS_left.GetComponent<Image>();
        image5.color = newcolor1;
        image6 = jasmine_hairS_right.GetComponent<Image>();
        image6.color = newcolor1;

        // jasmine_hairC_right is assigned again here with the same color, so it ends up with this
        // tint either way.
        image7 = jasmine_cut.GetComponent<Image>();
        image7.color = newcolor1;
        image8 = jasmine_hairC_right.GetComponent<Image>();
        image8.color = newcolor1;

        // Sad-girl hair layers get the same tint as the others so that switching characters after
        // a pick shows matching hair without another click.
        image10 = sadgirl_hairDown_Color.GetComponent<Image>();
        image10.color = newcolor1;


        image11 = sadgirl_haircut_color.GetComponent<Image>();
        image11.color = newcolor1;

     

        // Back-hair layers are tinted together with the front layers; skipping one would leave the
        // back of the head on the previous color.
        image13 = sadgirl_backdown_color.GetComponent<Image>();
        image13.color = newcolor1;

        image14 = nessa_backcut_color.GetComponent<Image>();
        image14.color = newcolor1;



        image15 = nessa_backdown_color.GetComponent<Image>();
        image15.color = newcolor1;


        image16 = jasmine_back.GetComponent<Image>();
        image16.color = newcolor1;

        // The magnifier is tinted last among the targets; if any earlier lookup had thrown, the
        // magnifier and the panel close below would not run.
        image17 = magnifier.GetComponent<Image>();
        image17.color = newcolor1;



        // The panel is hidden only after every tint is applied, so an exception in any lookup
        // above leaves the panel open with a partial recolor.
        Gameplay.instance.color_panel.SetActive(false);
        // Writes a fixed message to the Unity Console on every click; it is the only swatch
        // handler here that logs.
        Debug.Log("aaa");

    }
    /// <summary>
    /// Swatch handler: (99, 242, 255, 255) converts to about (0.388, 0.949, 1.0, 1.0); the hue
    /// comes from these bytes, not from the method name.
    /// </summary>
    public void OnGreen()
    {
        newcolor1 = new Color32(99, 242, 255, 255);
        image1 = alisha_hairDown_Color.GetComponent<Image>();
        image1.color = newcolor1;
        // Assignments overwrite the previous tint outright, so picking this after another swatch
        // does not blend the two colors.
        image2 = nessa_hairDown_Color.GetComponent<Image>();
        image2.color = newcolor1;
        image9 = nessa_hairDowncut_Color.GetComponent<Image>();
        image9.color = newcolor1;


        image3 = jasmine_hairC_left.GetComponent<Image>();
        image3.color = newcolor1;
        image4 = jasmine_hairC_right.GetComponent<Image>();
        image4.color = newcolor1;
        image5 = jasmine_hairS_left.GetComponent<Image>();
        image5.color = newcolor1;
        image6 = jasmine_hairS_right.GetComponent<Image>();
        image6.color = newcolor1;

        image7 = jasmine_cut.GetComponent<Image>();
        image7.color = newcolor1;
        image8 = jasmine_hairC_right.GetComponent<Image>();
        image8.color = newcolor1;

        image10 = sadgirl_hairDown_Color.GetComponent<Image>();
        image10.color = newcolor1;


        image11 = sadgirl_haircut_color.GetComponent<Image>();
        image11.color = newcolor1;



        image13 = sadgirl_backdown_color.GetComponent<Image>();
        image13.color = newcolor1;

        image14 = nessa_backcut_color.GetComponent<Image>();
        image14.color = newcolor1;



        image15 = nessa_backdown_color.GetComponent<Image>();
        image15.color = newcolor1;


        image16 = jasmine_back.GetComponent<Image>();
        image16.color = newcolor1;
        image17 = magnifier.GetComponent<Image>();
        image17.color = newcolor1;


        // Same closing step as every swatch handler: hide the panel once all targets are
        // recolored.
        Gameplay.instance.color_panel.SetActive(false);
    }
    /// <summary>
    /// Swatch handler with (248, 39, 194, 255), about (0.973, 0.153, 0.761, 1.0) as a float Color.
    /// </summary>
    public void Onred()
    {
        newcolor1 = new Color32(248, 39, 194, 255);
        image1 = alisha_hairDown_Color.GetComponent<Image>();
        image1.color = newcolor1;
        image2 = nessa_hairDown_Color.GetComponent<Image>();
        image2.color = newcolor1;
        // Targets are listed in a different order here than in the other handlers, which does not
        // change the result because every target receives the same color within one call.
        image3 = jasmine_hairC_left.GetComponent<Image>();
        image3.color = newcolor1;
        image9 = nessa_hairDowncut_Color.GetComponent<Image>();
        image9.color = newcolor1;
        image4 = jasmine_hairC_right.GetComponent<Image>();
        image4.color = newcolor1;
        image5 = jasmine_hairS_left.GetComponent<Image>();
        image5.color = newcolor1;
        image6 = jasmine_hairS_right.GetComponent<Image>();
        image6.color = newcolor1;

        image7 = jasmine_cut.GetComponent<Image>();
        image7.color = newcolor1;
        image8 = jasmine_hairC_right.GetComponent<Image>();
        image8.color = newcolor1;

        image10 = sadgirl_hairDown_Color.GetComponent<Image>();
        image10.color = newcolor1;


        image11 = sadgirl_haircut_color.GetComponent<Image>();
        image11.color = newcolor1;



        image13 = sadgirl_backdown_color.GetComponent<Image>();
        image13.color = newcolor1;

        image14 = nessa_backcut_color.GetComponent<Image>();
        image14.color = newcolor1;



        image15 = nessa_backdown_color.GetComponent<Image>();
        image15.color = newcolor1;


        image16 = jasmine_back.GetComponent<Image>();
        image16.color = newcolor1;

        image17 = magnifier.GetComponent<Image>();
        image17.color = newcolor1;
        // Hides the panel straight after the magnifier tint, with no blank step in between.
        Gameplay.instance.color_panel.SetActive(false);
    }
    /// <summary>
    /// Swatch handler with (148, 145, 255, 255), about (0.580, 0.569, 1.0, 1.0); the name describes
    /// the button, and the bytes decide the tint actually shown.
    /// </summary>
    public void Onskyblue()
    {
        newcolor1 = new Color32(148, 145, 255, 255);
        image1 = alisha_hairDown_Color.GetComponent<Image>();
        image1.color = newcolor1;
        image2 = nessa_hairDown_Color.GetComponent<Image>();
        image2.color = newcolor1;
        image9 = nessa_hairDowncut_Color.GetComponent<Image>();
        image9.color = newcolor1;


        image3 = jasmine_hairC_left.GetComponent<Image>();
        image3.color = newcolor1;
        image4 = jasmine_hairC_right.GetComponent<Image>();
        image4.color = newcolor1;
        image5 = jasmine_hairS_left.GetComponent<Image>();
        image5.color = newcolor1;
        image6 = jasmine_hairS_right.GetComponent<Image>();
        image6.color = newcolor1;

        image7 = jasmine_cut.GetComponent<Image>();
        image7.color = newcolor1;
        image8 = jasmine_hairC_right.GetComponent<Image>();
        image8.color = newcolor1;

        image10 = sadgirl_hairDown_Color.GetComponent<Image>();
        image10.color = newcolor1;


        image11 = sadgirl_haircut_color.GetComponent<Image>();
        image11.color = newcolor1;

    

        image13 = sadgirl_backdown_color.GetComponent<Image>();
        image13.color = newcolor1;

        image14 = nessa_backcut_color.GetComponent<Image>();
        image14.color = newcolor1;



        image15 = nessa_backdown_color.GetComponent<Image>();
        image15.color = newcolor1;


        image16 = jasmine_back.GetComponent<Image>();
        image16.color = newcolor1;
        image17 = magnifier.GetComponent<Image>();
        image17.color = newcolor1;

        // Closing the panel here also means a second swatch pick needs the panel to be reopened by
        // other code first.
        Gameplay.instance.color_panel.SetActive(false);
    }
    /// <summary>
    /// Swatch handler with (212, 81, 240, 255), about (0.831, 0.318, 0.941, 1.0).
    /// </summary>
    public void Onpinkcolor()
    {
        // A mid-grey sprite pixel of 0.5 under this tint becomes roughly (0.416, 0.159, 0.471),
        // darker than the swatch itself because multiplication can only lower each channel.
        newcolor1 = new Color32(212, 81, 240, 255);
        image1 = alisha_hairDown_Color.GetComponent<Image>();
        image1.color = newcolor1;
        image2 = nessa_hairDown_Color.GetComponent<Image>();
        image2.color = newcolor1;
        image9 = nessa_hairDowncut_Color.GetComponent<Image>();
        image9.color = newcolor1;


        image3 = jasmine_hairC_left.GetComponent<Image>();
        image3.color = newcolor1;
        image4 = jasmine_hairC_right.GetComponent<Image>();
        image4.color = newcolor1;
        image5 = jasmine_hairS_left.GetComponent<Image>();
        image5.color = newcolor1;
        image6 = jasmine_hairS_right.GetComponent<Image>();
        image6.color = newcolor1;

        image7 = jasmine_cut.GetComponent<Image>();
        image7.color = newcolor1;
        image8 = jasmine_hairC_right.GetComponent<Image>();
        image8.color = newcolor1;

        image10 = sadgirl_hairDown_Color.GetComponent<Image>();
        image10.color = newcolor1;


        image11 = sadgirl_haircut_color.GetComponent<Image>();
        image11.color = newcolor1;

    

        image13 = sadgirl_backdown_color.GetComponent<Image>();
        image13.color = newcolor1;

        image14 = nessa_backcut_color.GetComponent<Image>();
        image14.color = newcolor1;



        image15 = nessa_backdown_color.GetComponent<Image>();
        image15.color = newcolor1;


        image16 = jasmine_back.GetComponent<Image>();
        image16.color = newcolor1;
        image17 = magnifier.GetComponent<Image>();
        image17.color = newcolor1;

        Gameplay.instance.color_panel.SetActive(false);
    }
    /// <summary>
    /// Swatch handler with (180, 242, 42, 255), about (0.706, 0.949, 0.165, 1.0).
    /// </summary>
    public void Onoccur()
    {
        newcolor1 = new Color32(180, 242, 42, 255);
        image1 = alisha_hairDown_Color.GetComponent<Image>();
        image1.color = newcolor1;
        image2 = nessa_hairDown_Color.GetComponent<Image>();
        image2.color = newcolor1;
        image9 = nessa_hairDowncut_Color.GetComponent<Image>();
        image9.color = newcolor1;


        image3 = jasmine_hairC_left.GetComponent<Image>();
        image3.color = newcolor1;
        image4 = jasmine_hairC_right.GetComponent<Image>();
        image4.color = newcolor1;
        image5 = jasmine_hairS_left.GetComponent<Image>();
        image5.color = newcolor1;
        image6 = jasmine_hairS_right.GetComponent<Image>();
        image6.color = newcolor1;

        image7 = jasmine_cut.GetComponent<Image>();
        image7.color = newcolor1;
        image8 = jasmine_hairC_right.GetComponent<Image>();
        image8.color = newcolor1;

        image10 = sadgirl_hairDown_Color.GetComponent<Image>();
        image10.color = newcolor1;


        image11 = sadgirl_haircut_color.GetComponent<Image>();
        image11.color = newcolor1;



        image13 = sadgirl_backdown_color.GetComponent<Image>();
        image13.color = newcolor1;

        image14 = nessa_backcut_color.GetComponent<Image>();
        image14.color = newcolor1;



        image15 = nessa_backdown_color.GetComponent<Image>();
        image15.color = newcolor1;


        image16 = jasmine_back.GetComponent<Image>();
        image16.color = newcolor1;
        image17 = magnifier.GetComponent<Image>();
        image17.color = newcolor1;


        // Panel hidden after the recolor, as in the other swatch handlers.
        Gameplay.instance.color_panel.SetActive(false);
    }
    /// <summary>
    /// Swatch handler with (24, 83, 198, 255), about (0.094, 0.325, 0.776, 1.0); the name and the
    /// bytes differ, and the sprites show the byte values.
    /// </summary>
    public void Onblack()
    {
        // Low channel values darken the sprite strongly: a white pixel shows the full value, while
        // a 0.5 grey pixel drops to about (0.047, 0.163, 0.388).
        newcolor1 = new Color32(24, 83, 198, 255);
        image1 = alisha_hairDown_Color.GetComponent<Image>();
        image1.color = newcolor1;
        image2 = nessa_hairDown_Color.GetComponent<Image>();
        image2.color = newcolor1;
        image9 = nessa_hairDowncut_Color.GetComponent<Image>();
        image9.color = newcolor1;


        image3 = jasmine_hairC_left.GetComponent<Image>();
        image3.color = newcolor1;
        image4 = jasmine_hairC_right.GetComponent<Image>();
        image4.color = newcolor1;
        image5 = jasmine_hairS_left.GetComponent<Image>();
        image5.color = newcolor1;
        image6 = jasmine_hairS_right.GetComponent<Image>();
        image6.color = newcolor1;

        image7 = jasmine_cut.GetComponent<Image>();
        image7.color = newcolor1;
        image8 = jasmine_hairC_right.GetComponent<Image>();
        image8.color = newcolor1;

        image10 = sadgirl_hairDown_Color.GetComponent<Image>();
        image10.color = newcolor1;


        image11 = sadgirl_haircut_color.GetComponent<Image>();
        image11.color = newcolor1;



        image13 = sadgirl_backdown_color.GetComponent<Image>();
        image13.color = newcolor1;

        image14 = nessa_backcut_color.GetComponent<Image>();
        image14.color = newcolor1;



        image15 = nessa_backdown_color.GetComponent<Image>();
        image15.color = newcolor1;


        image16 = jasmine_back.GetComponent<Image>();
        image16.color = newcolor1;
        image17 = magnifier.GetComponent<Image>();
        image17.color = newcolor1;


        Gameplay.instance.color_panel.SetActive(false);
    }
    /// <summary>
    /// Swatch handler with (107, 24, 205, 255), about (0.420, 0.094, 0.804, 1.0).
    /// </summary>
    public void OnNskyblue()
    {
        newcolor1 = new Color32(107, 24, 205, 255);
        image1 = alisha_hairDown_Color.GetComponent<Image>();
        image1.color = newcolor1;
        image2 = nessa_hairDown_Color.GetComponent<Image>();
        image2.color = newcolor1;
        image9 = nessa_hairDowncut_Color.GetComponent<Image>();
        image9.color = newcolor1;


        image3 = jasmine_hairC_left.GetComponent<Image>();
        image3.color = newcolor1;
        image4 = jasmine_hairC_right.GetComponent<Image>();
        image4.color = newcolor1;
        image5 = jasmine_hairS_left.GetComponent<Image>();
        image5.color = newcolor1;
        image6 = jasmine_hairS_right.GetComponent<Image>();
        image6.color = newcolor1;

        image7 = jasmine_cut.GetComponent<Image>();
        image7.color = newcolor1;
        image8 = jasmine_hairC_right.GetComponent<Image>();
        image8.color = newcolor1;

        image10 = sadgirl_hairDown_Color.GetComponent<Image>();
        image10.color = newcolor1;


        image11 = sadgirl_haircut_color.GetComponent<Image>();
        image11.color = newcolor1;



        image13 = sadgirl_backdown_color.GetComponent<Image>();
        image13.color = newcolor1;

        image14 = nessa_backcut_color.GetComponent<Image>();
        image14.color = newcolor1;



        image15 = nessa_backdown_color.GetComponent<Image>();
        image15.color = newcolor1;


        image16 = jasmine_back.GetComponent<Image>();
        image16.color = newcolor1;
        image17 = magnifier.GetComponent<Image>();
        image17.color = newcolor1;


        // The panel closes once the magnifier has taken the tint.
        Gameplay.instance.color_panel.SetActive(false);
    }
    /// <summary>
    /// Swatch handler with (212, 242, 0, 255), about (0.831, 0.949, 0.0, 1.0).
    /// </summary>
    public void Onrust()
    {
        // A blue byte of 0 removes all blue from the tinted sprites, since any pixel's blue
        // channel multiplied by 0 is 0.
        newcolor1 = new Color32(212, 242, 0, 255);
        image1 = alisha_hairDown_Color.GetComponent<Image>();
        image1.color = newcolor1;
        image2 = nessa_hairDown_Color.GetComponent<Image>();
        image2.color = newcolor1;
        image9 = nessa_hairDowncut_Color.GetComponent<Image>();
        image9.color = newcolor1;


        image3 = jasmine_hairC_left.GetComponent<Image>();
        image3.color = newcolor1;
        image4 = jasmine_hairC_right.GetComponent<Image>();
        image4.color = newcolor1;
        image5 = jasmine_hairS_left.GetComponent<Image>();
        image5.color = newcolor1;
        image6 = jasmine_hairS_right.GetComponent<Image>();
        image6.color = newcolor1;

        image7 = jasmine_cut.GetComponent<Image>();
        image7.color = newcolor1;
        image8 = jasmine_hairC_right.GetComponent<Image>();
        image8.color = newcolor1;

        image10 = sadgirl_hairDown_Color.GetComponent<Image>();
        image10.color = newcolor1;


        image11 = sadgirl_haircut_color.GetComponent<Image>();
        image11.color = newcolor1;



        image13 = sadgirl_backdown_color.GetComponent<Image>();
        image13.color = newcolor1;

        image14 = nessa_backcut_color.GetComponent<Image>();
        image14.color = newcolor1;



        image15 = nessa_backdown_color.GetComponent<Image>();
        image15.color = newcolor1;


        image16 = jasmine_back.GetComponent<Image>();
        image16.color = newcolor1;
        image17 = magnifier.GetComponent<Image>();
        image17.color = newcolor1;


        Gameplay.instance.color_panel.SetActive(false);
    }
    /// <summary>
    /// Swatch handler with (110, 79, 253, 255), about (0.431, 0.310, 0.992, 1.0).
    /// </summary>
    public void OnNBlack()
    {
        newcolor1 = new Color32(110, 79, 253, 255);
        image1 = alisha_hairDown_Color.GetComponent<Image>();
        image1.color = newcolor1;
        image2 = nessa_hairDown_Color.GetComponent<Image>();
        image2.color = newcolor1;
        image9 = nessa_hairDowncut_Color.GetComponent<Image>();
        image9.color = newcolor1;


        image3 = jasmine_hairC_left.GetComponent<Image>();
        image3.color = newcolor1;
        image4 = jasmine_hairC_right.GetComponent<Image>();
        image4.color = newcolor1;
        image5 = jasmine_hairS_left.GetComponent<Image>();
        image5.color = newcolor1;
        image6 = jasmine_hairS_right.GetComponent<Image>();
        image6.color = newcolor1;

        image7 = jasmine_cut.GetComponent<Image>();
        image7.color = newcolor1;
        image8 = jasmine_hairC_right.GetComponent<Image>();
        image8.color = newcolor1;

        image10 = sadgirl_hairDown_Color.GetComponent<Image>();
        image10.color = newcolor1;


        image11 = sadgirl_haircut_color.GetComponent<Image>();
        image11.color = newcolor1;



        image13 = sadgirl_backdown_color.GetComponent<Image>();
        image13.color = newcolor1;

        image14 = nessa_backcut_color.GetComponent<Image>();
        image14.color = newcolor1;



        image15 = nessa_backdown_color.GetComponent<Image>();
        image15.color = newcolor1;


        image16 = jasmine_back.GetComponent<Image>();
        image16.color = newcolor1;
        image17 = magnifier.GetComponent<Image>();
        image17.color = newcolor1;



        // Same final step as the other handlers; Gameplay.instance must be set by the time any
        // swatch is clicked.
        Gameplay.instance.color_panel.SetActive(false);
    }
    /// <summary>
    /// Swatch handler with (228, 115, 75, 255), about (0.894, 0.451, 0.294, 1.0).
    /// </summary>
    public void Onorange()
    {
        newcolor1 = new Color32(228, 115, 75, 255);
        image1 = alisha_hairDown_Color.GetComponent<Image>();
        image1.color = newcolor1;
        image2 = nessa_hairDown_Color.GetComponent<Image>();
        image2.color = newcolor1;
        image9 = nessa_hairDowncut_Color.GetComponent<Image>();
        image9.color = newcolor1;


        image3 = jasmine_hairC_left.GetComponent<Image>();
        image3.color = newcolor1;
        image4 = jasmine_hairC_right.GetComponent<Image>();
        image4.color = newcolor1;
        image5 = jasmine_hairS_left.GetComponent<Image>();
        image5.color = newcolor1;
        image6 = jasmine_hairS_right.GetComponent<Image>();
        image6.color = newcolor1;

        image7 = jasmine_cut.GetComponent<Image>();
        image7.color = newcolor1;
        image8 = jasmine_hairC_right.GetComponent<Image>();
        image8.color = newcolor1;

        image10 = sadgirl_hairDown_Color.GetComponent<Image>();
        image10.color = newcolor1;


        image11 = sadgirl_haircut_color.GetComponent<Image>();
        image11.color = newcolor1;



        image13 = sadgirl_backdown_color.GetComponent<Image>();
        image13.color = newcolor1;

        image14 = nessa_backcut_color.GetComponent<Image>();
        image14.color = newcolor1;



        image15 = nessa_backdown_color.GetComponent<Image>();
        image15.color = newcolor1;


        image16 = jasmine_back.GetComponent<Image>();
        image16.color = newcolor1;
        image17 = magnifier.GetComponent<Image>();
        image17.color = newcolor1;


        // Panel hidden only after all targets are tinted, so a missing Image on any target keeps
        // it open.
        Gameplay.instance.color_panel.SetActive(false);
    }
    /// <summary>
    /// Swatch handler with (251, 137, 182, 255), about (0.984, 0.537, 0.714, 1.0).
    /// </summary>
    public void Onnred()
    {
        newcolor1 = new Color32(251, 137, 182, 255);
        image1 = alisha_hairDown_Color.GetComponent<Image>();
        image1.color = newcolor1;
        image2 = nessa_hairDown_Color.GetComponent<Image>();
        image2.color = newcolor1;
        image9 = nessa_hairDowncut_Color.GetComponent<Image>();
        image9.color = newcolor1;


        image3 = jasmine_hairC_left.GetComponent<Image>();
        image3.color = newcolor1;
        image4 = jasmine_hairC_right.GetComponent<Image>();
        image4.color = newcolor1;
        image5 = jasmine_hairS_left.GetComponent<Image>();
        image5.color = newcolor1;
        image6 = jasmine_hairS_right.GetComponent<Image>();
        image6.color = newcolor1;

        image7 = jasmine_cut.GetComponent<Image>();
        image7.color = newcolor1;
        image8 = jasmine_hairC_right.GetComponent<Image>();
        image8.color = newcolor1;

        image10 = sadgirl_hairDown_Color.GetComponent<Image>();
        image10.color = newcolor1;


        image11 = sadgirl_haircut_color.GetComponent<Image>();
        image11.color = newcolor1;



        image13 = sadgirl_backdown_color.GetComponent<Image>();
        image13.color = newcolor1;

        image14 = nessa_backcut_color.GetComponent<Image>();
        image14.color = newcolor1;



        image15 = nessa_backdown_color.GetComponent<Image>();
        image15.color = newcolor1;


        image16 = jasmine_back.GetComponent<Image>();
        image16.color = newcolor1;

        image17 = magnifier.GetComponent<Image>();
        image17.color = newcolor1;
        // The panel closes right after the magnifier tint, ending the handler.
        Gameplay.instance.color_panel.SetActive(false);
    }
}

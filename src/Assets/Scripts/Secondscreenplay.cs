/*
 * Cross-fades six selection images in a loop from one to six and back to one, and swaps six book
 * panels in and out over the main canvas. Start caches each selection Image and gives only the
 * first a visible alpha. Each slectionN_next handler activates the next paint screen and starts a
 * coroutine that lowers one image's alpha and raises the next one's each frame. The alpha values
 * are fields shared by all six coroutines, so each fade continues from where the previous one
 * stopped. The open and close handlers toggle a book together with the canvas and Gameplay's first
 * screen.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class Secondscreenplay : MonoBehaviour {

    /// <summary>
    /// Assigned in Start, so it stays null until that has run; if several instances start, the last
    /// one to do so is the one stored.
    /// </summary>
    public static Secondscreenplay instance;
    public GameObject nessa_Complete, alisha_Complete, jasmine_Complete, sadgirl_Complete;

    public GameObject alisha_HairUP, alisha_HairDOWN, dirty_Hair, germs, bubble_Hair, alisha_lipsUP, alisha_lipsmiddle, alisha_lipsDown;
    public GameObject alisha_collisionUP, alisha_collisionDown, alisha_HairDown1st;

    public GameObject nessa_collisionUP, nessa_collisionDown, nessa_hair_UP, nessa_hair_Down, nessa_hair_cut, nessa_hair_back;
    public GameObject nessa_lipsUp, nessa_lipsmiddle, nessa_lipsDown;

    public GameObject sad_collisionUP, sad_collisionDown, sad_hair_UP, sad_hair_Down, sad_hair_cut, sad_hair_back;
    public GameObject sad_lipsUP, sad_lipsdown;

    public GameObject jasmine_collisionUP, jasmine_hair_UP, jasmine_hair_Down, jasmine_hair_cut, jasmine_hair_back;
    public GameObject jasmine_lipsUP, jasmine_lipsmiddle, jasmine_lipsdown;
    public GameObject jasmine_str_left, jasmine_str_right, jasmine_cur_right, jasmine_cur_left;

    public GameObject jasmine_collisionDown_right, jasmine_collisionDown_left;

    public GameObject paint_book1, paint_book2, paint_book3, paint_book4, paint_book5, paint_book6, paint_book_main, color_panel;

    public GameObject jasmine_back_cut, nessa_back_cut, sad_back_cut;

    public GameObject hairstraightner, Scissor3, Spa_slider, comb_slider, drier_slider, Scissor_slider, Straightner_slider;
    public GameObject paintscreen_selection1, paintscreen_selection2, paintscreen_selection3, paintscreen_selection4, paintscreen_selection5, paintscreen_selection6;
    /// <summary>
    /// Alpha of each selection image, kept between fades: screen one starts at 1 and the rest at
    /// the float default of 0. Each fade moves about 0.7 from one screen to the next. For example,
    /// the fade from one to two leaves screen one near 0.3 and screen two near 0.7, and the fade
    /// from six to one lifts screen one back to about 1.0.
    /// </summary>
    float paintScreen1_alpha = 1.0f, paintScreen2_alpha, paintScreen3_alpha, paintScreen4_alpha, paintScreen5_alpha, paintScreen6_alpha;

    /// <summary>
    /// Cached in Start; every fade reads the current RGB from these images and writes back a colour
    /// in which only the alpha has changed.
    /// </summary>
    Image image1, image2, image3, image4, image5, image6;
    Color newcolor1, newcolor2, newcolor3, newcolor4, newcolor5, newcolor6;

    public GameObject paintscreen_1, paintscreen_2, paintscreen_3, paintscreen_4, paintscreen_5, paintscreen_6;
    public GameObject magifier_hand, shampoo_hand, shower_hand, comb_hand, drier_hand, Scissor_hand, eyebrows_hand;
    public ParticleSystem completion_particle_up, completion_particle_down;
    public GameObject soundON2, soundOFF2, canvas;
    public static GameObject kunkai;
    public GameObject eyebrows_box;

    void Start() {
        instance = this;
        // When the static Gameplay.forload flag is set, both sound toggle buttons are hidden;
        // OnpanelbookClose sets that flag before it reloads.
        if (Gameplay.forload) {
            soundON2.SetActive(false);
            soundOFF2.SetActive(false);
        }
        // Each image keeps its own RGB, and only its alpha is replaced by the stored field, so
        // selection one shows fully and two to six start transparent.
        image1 = paintscreen_selection1.GetComponent<Image>();
        newcolor1 = new Color(image1.color.r, image1.color.g, image1.color.b, paintScreen1_alpha);
        image1.color = newcolor1;
        image2 = paintscreen_selection2.GetComponent<Image>();
        newcolor2 = new Color(image2.color.r, image2.color.g, image2.color.b, paintScreen2_alpha);
        image2.color = newcolor2;
        image3 = paintscreen_selection3.GetComponent<Image>();
        newcolor3 = new Color(image3.color.r, image3.color.g, image3.color.b, paintScreen3_alpha);
        image3.color = newcolor3;
        image4 = paintscreen_selection4.GetComponent<Image>();
        newcolor4 = new Color(image4.color.r, image4.color.g, image4.color.b, paintScreen4_alpha);
        image4.color = newcolor4;
        image5 = paintscreen_selection5.GetComponent<Image>();
        newcolor5 = new Color(image5.color.r, image5.color.g, image5.color.b, paintScreen5_alpha);
        image5.color = newcolor5;
        image6 = paintscreen_selection6.GetComponent<Image>();
        newcolor6 = new Color(image6.color.r, image6.color.g, image6.color.b, paintScreen6_alpha);
        image6.color = newcolor6;
    }


    // Update is called once per frame
    void Update() {

    }
    /// <summary>
    /// Fades selection one out and selection two in, at 0.01 alpha per frame, while i climbs from 0
    /// past 0.7, which takes about 70 frames. If this starts while another fade on the same images
    /// is running, both coroutines change the shared alpha fields in the same frames.
    /// </summary>
    IEnumerator fade_selection1_to_2() {
        float i = 0.0f;
        while (i < 0.7f) {
            // Paint screen one is switched on at the start of every pass, but from the second pass
            // on it is switched off again in the same frame, so it is visible only on the first
            // frame of the fade.
            paintscreen_1.SetActive(true);
            paintScreen1_alpha = paintScreen1_alpha - 0.01f;
            newcolor1 = new Color(image1.color.r, image1.color.g, image1.color.b, paintScreen1_alpha);
            image1.color = newcolor1;
            paintScreen2_alpha = paintScreen2_alpha + 0.01f;
            newcolor2 = new Color(image2.color.r, image2.color.g, image2.color.b, paintScreen2_alpha);
            image2.color = newcolor2;

            if (i > 0.0f) {
                paintscreen_1.SetActive(false);
            }
            // i only counts steps, and the float sum of 0.01 steps decides when the loop stops, so
            // the run can end after 70 or 71 steps.
            i = i + 0.01f;
            // Yielding 0 resumes the loop on the next frame, which ties the fade to frame rate: at
            // 60 fps the 70 steps last a little over a second.
            yield return 0;
        }
    }

    /// <summary>
    /// Same cross-fade pattern, moving selection two's alpha down and selection three's alpha up.
    /// </summary>
    IEnumerator fade_selection2_to_3() {

        float i = 0.0f;
        while (i < 0.7f) {
            paintscreen_2.SetActive(true);
            paintScreen2_alpha = paintScreen2_alpha - 0.01f;
            newcolor2 = new Color(image2.color.r, image2.color.g, image2.color.b, paintScreen2_alpha);
            image2.color = newcolor2;
            paintScreen3_alpha = paintScreen3_alpha + 0.01f;
            newcolor3 = new Color(image3.color.r, image3.color.g, image3.color.b, paintScreen3_alpha);
            image3.color = newcolor3;
            if (i > 0.0f) {
                paintscreen_2.SetActive(false);
            }
            i = i + 0.01f;
            yield return 0;
        }
    }
    /// <summary>
    /// Same pattern for three to four; the fades from four to five and from five to six below
    /// follow it too.
    /// </summary>
    IEnumerator fade_selection3_to_4() {

        float i = 0.0f;
        while (i < 0.7f) {
            paintscreen_3.SetActive(true);
            paintScreen3_alpha = paintScreen3_alpha - 0.01f;
            newcolor3 = new Color(image3.color.r, image3.color.g, image3.color.b, paintScreen3_alpha);
            image3.color = newcolor3;
            paintScreen4_alpha = paintScreen4_alpha + 0.01f;
            newcolor4 = new Color(image4.color.r, image4.color.g, image4.color.b, paintScreen4_alpha);
            image4.color = newcolor4;
            if (i > 0.0f) {
                paintscreen_3.SetActive(false);
            }
            i = i + 0.01f;
            yield return 0;
        }
    }
    IEnumerator fade_selection4_to_5() {

        float i = 0.0f;
        while (i < 0.7f) {
            paintscreen_4.SetActive(true);
            paintScreen4_alpha = paintScreen4_alpha - 0.01f;
            newcolor4 = new Color(image4.color.r, image4.color.g, image4.color.b, paintScreen4_alpha);
            image4.color = newcolor4;
            paintScreen5_alpha = paintScreen5_alpha + 0.01f;
            newcolor5 = new Color(image5.color.r, image5.color.g, image5.color.b, paintScreen5_alpha);
            image5.color = newcolor5;
            if (i > 0.0f) {
                paintscreen_4.SetActive(false);
            }
            i = i + 0.01f;
            yield return 0;
        }
    }
    IEnumerator fade_selection5_to_6() {

        float i = 0.0f;
        while (i < 0.7f) {
            paintscreen_5.SetActive(true);
            paintScreen5_alpha = paintScreen5_alpha - 0.01f;
            newcolor5 = new Color(image5.color.r, image5.color.g, image5.color.b, paintScreen5_alpha);
            image5.color = newcolor5;
            paintScreen6_alpha = paintScreen6_alpha + 0.01f;
            newcolor6 = new Color(image6.color.r, image6.color.g, image6.color.b, paintScreen6_alpha);
            image6.color = newcolor6;
            if (i > 0.0f) {
                paintscreen_5.SetActive(false);
            }
            i = i + 0.01f;
            yield return 0;
        }
    }
    /// <summary>
    /// Wraps the cycle back to the first selection. Unlike the other fades, it never turns paint
    /// screen six on inside the loop. From the second frame on it turns six off and one on, which
    /// matches slection6_next having already activated screen one.
    /// </summary>
    IEnumerator fade_selection6_to_1() {

        float i = 0.0f;
        while (i < 0.7f) {

            paintScreen6_alpha = paintScreen6_alpha - 0.01f;
            newcolor6 = new Color(image6.color.r, image6.color.g, image6.color.b, paintScreen6_alpha);
            image6.color = newcolor6;
            paintScreen1_alpha = paintScreen1_alpha + 0.01f;
            newcolor1 = new Color(image1.color.r, image1.color.g, image1.color.b, paintScreen1_alpha);
            image1.color = newcolor1;
            if (i > 0.0f) {
                paintscreen_6.SetActive(false);

                paintscreen_1.SetActive(true);
            }
            i = i + 0.01f;
            yield return 0;
        }
    }


    /// <summary>
    /// The incoming paint screen is activated before the fade starts, so it is visible from the
    /// first frame. The string given to StartCoroutine must match the coroutine's method name
    /// exactly, so renaming that method means changing this text as well.
    /// </summary>
    public void slection1_next() {

        paintscreen_2.SetActive(true);
        StartCoroutine("fade_selection1_to_2");
    }

    public void slection2_next() {
        paintscreen_3.SetActive(true);
        StartCoroutine("fade_selection2_to_3");
    }
    public void slection3_next() {
        paintscreen_4.SetActive(true);
        StartCoroutine("fade_selection3_to_4");
    }
    public void slection4_next() {
        paintscreen_5.SetActive(true);
        StartCoroutine("fade_selection4_to_5");
    }
    public void slection5_next() {
        paintscreen_6.SetActive(true);
        StartCoroutine("fade_selection5_to_6");
    }
    public void slection6_next() {
        paintscreen_1.SetActive(true);
        StartCoroutine("fade_selection6_to_1");
    }

    public void Onpanelbookpaint() {
        paint_book_main.SetActive(true);
    }
    /// <summary>
    /// Sets the shared Gameplay.forload flag before reloading build index 0, so if this component
    /// starts again after the load, its Start hides the sound toggles.
    /// </summary>
    public void OnpanelbookClose() {
        Gameplay.forload = true;
        Application.LoadLevel(0);
    }

    /// <summary>
    /// Each open handler shows its book and hides both the local canvas and Gameplay's first
    /// screen. Gameplay.instance must already be assigned, or reading firstScreen throws a
    /// NullReferenceException.
    /// </summary>
    public void onPaintbook1() {
        paint_book1.SetActive(true);
        canvas.SetActive(false);
        Gameplay.instance.firstScreen.SetActive(false);
    }
    public void onpaintbook2() {
        paint_book2.SetActive(true);
        canvas.SetActive(false);
        Gameplay.instance.firstScreen.SetActive(false);
    }
    public void onpaintbook3() {
        paint_book3.SetActive(true);
        canvas.SetActive(false);
        Gameplay.instance.firstScreen.SetActive(false);
    }
    public void onpaintbook4() {
        paint_book4.SetActive(true);
        canvas.SetActive(false);
        Gameplay.instance.firstScreen.SetActive(false);
    }
    public void onpaintbook5() {
        paint_book5.SetActive(true);
        canvas.SetActive(false);
        Gameplay.instance.firstScreen.SetActive(false);
    }
    public void onpaintbook6() {
        canvas.SetActive(false);
        paint_book6.SetActive(true);
        Gameplay.instance.firstScreen.SetActive(false);
    }


    /// <summary>
    /// Each close handler undoes its open counterpart by hiding the book and showing the canvas and
    /// first screen again; calling a close without its open only re-shows objects that were already
    /// active.
    /// </summary>
    public void onPaintbook1close() {
        paint_book1.SetActive(false);
        canvas.SetActive(true);
        Gameplay.instance.firstScreen.SetActive(true);
    }
    public void onpaintbook2close() {
        canvas.SetActive(true);
        paint_book2.SetActive(false);
        Gameplay.instance.firstScreen.SetActive(true);
    }
    public void onpaintbook3close() {
        canvas.SetActive(true);
        paint_book3.SetActive(false);
        Gameplay.instance.firstScreen.SetActive(true);
    }
    public void onpaintbook4close() {
        canvas.SetActive(true);
        paint_book4.SetActive(false);
        Gameplay.instance.firstScreen.SetActive(true);
    }
    public void onpaintbook5close() {
        canvas.SetActive(true);
        paint_book5.SetActive(false);
        Gameplay.instance.firstScreen.SetActive(true);
    }
    public void onpaintbook6close() {
        canvas.SetActive(true);
        paint_book6.SetActive(false);
        Gameplay.instance.firstScreen.SetActive(true);
    }
}

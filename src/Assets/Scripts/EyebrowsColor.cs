/*
 * Recolors four eyebrow UI images with one shared color picked from a palette of button handlers,
 * then hides the palette panel. Each color handler fetches the Image on each eyebrow object,
 * assigns the same Color32, closes color_panel and bumps the mag_hand counter. Only when that
 * counter reaches exactly 1 does it switch on the eyebrows_hand object held by
 * Secondscreenplay.instance. Paintscreen_close closes the panel without recoloring and shows that
 * object on every call. The static instance is set in Start, so other scripts can reach this
 * component through it only after it has started.
 */
using UnityEngine;
using UnityEngine.UI;

public class EyebrowsColor : MonoBehaviour
{
    /// <summary>
    /// Holds the most recently started EyebrowsColor; it stays null until Start runs, and a second
    /// copy in the scene would overwrite it.
    /// </summary>
    public static EyebrowsColor instance;
    /// <summary>
    /// Each of these four must carry an Image component; otherwise GetComponent returns null and
    /// the color assignment throws before the panel is closed.
    /// </summary>
    public GameObject jasmine_eyebrows, mia_eyebrows, nessa_eyebrows, alisha_eyebrows;

    public GameObject color_panel;

    /// <summary>
    /// Refilled on every color pick, so they only hold the Images fetched by the latest call.
    /// </summary>
    Image image1, image2, image3, image4;

    /// <summary>
    /// Counts color picks across all handlers; being public, its starting value comes from the
    /// inspector. Starting at 0, the first pick makes it 1 and shows the hand, while later picks
    /// (2, 3, ...) skip that step.
    /// </summary>
    public int mag_hand;

    /// <summary>
    /// The Color32 bytes become 0–1 floats when stored here, e.g. 255 becomes 1.0 and 140 about
    /// 0.549.
    /// </summary>
    Color newcolor;
    void Start()
    {
        instance = this;
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void EyebrowsPanel()
    {

    }

    /// <summary>
    /// Closes the palette without touching any color or mag_hand, and shows the eyebrows hand every
    /// time, unlike the color handlers.
    /// </summary>
    public void Paintscreen_close()
    {
        color_panel.SetActive(false);
        Secondscreenplay.instance.eyebrows_hand.SetActive(true);
    }
    /// <summary>
    /// Applies one fixed color to all four eyebrows, then hides the panel; because every handler
    /// shares mag_hand, the check below shows the hand only on the very first pick made through any
    /// of them.
    /// </summary>
    public void Oncrison()
    {
        newcolor = new Color32(255, 140, 99, 255);

        image1 = jasmine_eyebrows.GetComponent<Image>();
        image1.color = newcolor;

        image2 = mia_eyebrows.GetComponent<Image>();
        image2.color = newcolor;

        image3 = nessa_eyebrows.GetComponent<Image>();
        image3.color = newcolor;

        image4 = alisha_eyebrows.GetComponent<Image>();
        image4.color = newcolor;
        color_panel.SetActive(false);
        // Picking this after another color, for example, moves the count from 1 to 2 and the hand
        // is left as it is.
        mag_hand = mag_hand + 1;
        if (mag_hand == 1)
        {
            Secondscreenplay.instance.eyebrows_hand.SetActive(true);
        }
    }

    /// <summary>
    /// Same steps as Oncrison with a different fixed color; the handlers below repeat this pattern
    /// too.
    /// </summary>
    public void OnGreen()
    {
        newcolor = new Color32(99, 242, 255, 255);

        image1 = jasmine_eyebrows.GetComponent<Image>();
        image1.color = newcolor;

        image2 = mia_eyebrows.GetComponent<Image>();
        image2.color = newcolor;

        image3 = nessa_eyebrows.GetComponent<Image>();
        image3.color = newcolor;

        image4 = alisha_eyebrows.GetComponent<Image>();
        image4.color = newcolor;
        color_panel.SetActive(false);
        mag_hand = mag_hand + 1;
        if (mag_hand == 1)
        {
            Secondscreenplay.instance.eyebrows_hand.SetActive(true);
        }
    }


    /// <summary>
    /// Same recolor, close and first-pick check, with its own color value.
    /// </summary>
    public void Onred()
    {
        newcolor = new Color32(248, 39, 194, 255);

        image1 = jasmine_eyebrows.GetComponent<Image>();
        image1.color = newcolor;

        image2 = mia_eyebrows.GetComponent<Image>();
        image2.color = newcolor;

        image3 = nessa_eyebrows.GetComponent<Image>();
        image3.color = newcolor;

        image4 = alisha_eyebrows.GetComponent<Image>();
        image4.color = newcolor;
        color_panel.SetActive(false);
        mag_hand = mag_hand + 1;
        if (mag_hand == 1)
        {
            Secondscreenplay.instance.eyebrows_hand.SetActive(true);
        }
    }


    /// <summary>
    /// Another palette button; it overwrites whatever color the previous pick left on all four
    /// images.
    /// </summary>
    public void Onskyblue()
    {
        newcolor = new Color32(148, 145, 255, 255);

        image1 = jasmine_eyebrows.GetComponent<Image>();
        image1.color = newcolor;

        image2 = mia_eyebrows.GetComponent<Image>();
        image2.color = newcolor;

        image3 = nessa_eyebrows.GetComponent<Image>();
        image3.color = newcolor;

        image4 = alisha_eyebrows.GetComponent<Image>();
        image4.color = newcolor;
        color_panel.SetActive(false);
        mag_hand = mag_hand + 1;
        if (mag_hand == 1)
        {
            Secondscreenplay.instance.eyebrows_hand.SetActive(true);
        }
    }

    /// <summary>
    /// Same pattern; the alpha byte of 255 keeps the eyebrows fully opaque.
    /// </summary>
    public void Onpinkcolor()
    {
        newcolor = new Color32(212, 81, 240, 255);

        image1 = jasmine_eyebrows.GetComponent<Image>();
        image1.color = newcolor;

        image2 = mia_eyebrows.GetComponent<Image>();
        image2.color = newcolor;

        image3 = nessa_eyebrows.GetComponent<Image>();
        image3.color = newcolor;

        image4 = alisha_eyebrows.GetComponent<Image>();
        image4.color = newcolor;
        color_panel.SetActive(false);
        mag_hand = mag_hand + 1;
        if (mag_hand == 1)
        {
            Secondscreenplay.instance.eyebrows_hand.SetActive(true);
        }
    }

    /// <summary>
    /// Same pattern; calling it twice just reapplies the color and raises mag_hand again.
    /// </summary>
    public void Onoccur()
    {
        newcolor = new Color32(180, 242, 42, 255);

        image1 = jasmine_eyebrows.GetComponent<Image>();
        image1.color = newcolor;

        image2 = mia_eyebrows.GetComponent<Image>();
        image2.color = newcolor;

        image3 = nessa_eyebrows.GetComponent<Image>();
        image3.color = newcolor;

        image4 = alisha_eyebrows.GetComponent<Image>();
        image4.color = newcolor;
        color_panel.SetActive(false);
        mag_hand = mag_hand + 1;
        if (mag_hand == 1)
        {
            Secondscreenplay.instance.eyebrows_hand.SetActive(true);
        }
    }

    /// <summary>
    /// Same pattern with its own fixed color value.
    /// </summary>
    public void Onblack()
    {
        newcolor = new Color32(24, 83, 198, 255);

        image1 = jasmine_eyebrows.GetComponent<Image>();
        image1.color = newcolor;

        image2 = mia_eyebrows.GetComponent<Image>();
        image2.color = newcolor;

        image3 = nessa_eyebrows.GetComponent<Image>();
        image3.color = newcolor;

        image4 = alisha_eyebrows.GetComponent<Image>();
        image4.color = newcolor;
        color_panel.SetActive(false);
        mag_hand = mag_hand + 1;
        if (mag_hand == 1)
        {
            Secondscreenplay.instance.eyebrows_hand.SetActive(true);
        }
    }

    /// <summary>
    /// Same pattern; each call looks up the four Image components again rather than reusing the
    /// fields.
    /// </summary>
    public void OnNskyblue()
    {
        newcolor = new Color32(107, 24, 205, 255);

        image1 = jasmine_eyebrows.GetComponent<Image>();
        image1.color = newcolor;

        image2 = mia_eyebrows.GetComponent<Image>();
        image2.color = newcolor;

        image3 = nessa_eyebrows.GetComponent<Image>();
        image3.color = newcolor;

        image4 = alisha_eyebrows.GetComponent<Image>();
        image4.color = newcolor;
        color_panel.SetActive(false);
        mag_hand = mag_hand + 1;
        if (mag_hand == 1)
        {
            Secondscreenplay.instance.eyebrows_hand.SetActive(true);
        }
    }

    /// <summary>
    /// Same pattern; the panel is hidden only after all four images are recolored.
    /// </summary>
    public void Onrust()
    {
        newcolor = new Color32(212, 242, 0, 255);

        image1 = jasmine_eyebrows.GetComponent<Image>();
        image1.color = newcolor;

        image2 = mia_eyebrows.GetComponent<Image>();
        image2.color = newcolor;

        image3 = nessa_eyebrows.GetComponent<Image>();
        image3.color = newcolor;

        image4 = alisha_eyebrows.GetComponent<Image>();
        image4.color = newcolor;
        color_panel.SetActive(false);
        mag_hand = mag_hand + 1;
        if (mag_hand == 1)
        {
            Secondscreenplay.instance.eyebrows_hand.SetActive(true);
        }
    }

    /// <summary>
    /// Same pattern with its own fixed color value.
    /// </summary>
    public void OnNBlack()
    {
        newcolor = new Color32(110, 79, 253, 255);

        image1 = jasmine_eyebrows.GetComponent<Image>();
        image1.color = newcolor;

        image2 = mia_eyebrows.GetComponent<Image>();
        image2.color = newcolor;

        image3 = nessa_eyebrows.GetComponent<Image>();
        image3.color = newcolor;

        image4 = alisha_eyebrows.GetComponent<Image>();
        image4.color = newcolor;
        color_panel.SetActive(false);
        mag_hand = mag_hand + 1;
        if (mag_hand == 1)
        {
            Secondscreenplay.instance.eyebrows_hand.SetActive(true);
        }
    }

    /// <summary>
    /// Same pattern, with its alpha byte again 255 for full opacity.
    /// </summary>
    public void Onorange()
    {
        newcolor = new Color32(228, 115, 75, 255);

        image1 = jasmine_eyebrows.GetComponent<Image>();
        image1.color = newcolor;

        image2 = mia_eyebrows.GetComponent<Image>();
        image2.color = newcolor;

        image3 = nessa_eyebrows.GetComponent<Image>();
        image3.color = newcolor;

        image4 = alisha_eyebrows.GetComponent<Image>();
        image4.color = newcolor;
        color_panel.SetActive(false);
        mag_hand = mag_hand + 1;
        if (mag_hand == 1)
        {
            Secondscreenplay.instance.eyebrows_hand.SetActive(true);
        }
    }

    /// <summary>
    /// Last palette handler; same recolor, close and first-pick check as the others.
    /// </summary>
    public void Onnred()
    {
        newcolor = new Color32(251, 137, 182, 255);

        image1 = jasmine_eyebrows.GetComponent<Image>();
        image1.color = newcolor;

        image2 = mia_eyebrows.GetComponent<Image>();
        image2.color = newcolor;

        image3 = nessa_eyebrows.GetComponent<Image>();
        image3.color = newcolor;

        image4 = alisha_eyebrows.GetComponent<Image>();
        image4.color = newcolor;
        color_panel.SetActive(false);
        mag_hand = mag_hand + 1;
        if (mag_hand == 1)
        {
            Secondscreenplay.instance.eyebrows_hand.SetActive(true);
        }
    }
}

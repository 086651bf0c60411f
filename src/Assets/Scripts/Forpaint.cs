/*
 * Toggles between a pencil and an eraser object, always showing one and hiding the other, and
 * records the mode in black.
 */
using UnityEngine;

public class Forpaint : MonoBehaviour
{
    public static Forpaint instance;
    
    public GameObject Colorpencil_selected, Eraser;

    /// <summary>
    /// Set true by the default-color, eraser and eraser-release handlers, false by both color
    /// selections.
    /// </summary>
    public bool black;

    void Start()
    {
        instance = this;
    }

    void Update()
    {
        
    }

    public void ONDefaultcolor_selected()
    {
        Debug.Log("aaaa");
        Colorpencil_selected.SetActive(true);
        Eraser.SetActive(false);
        black = true;
    }

    public void ONcolor_selected()
    {
        Colorpencil_selected.SetActive(true);
        Eraser.SetActive(false);
        black = false;
    }

    public void ONcolor_UPselected()
    {
        Colorpencil_selected.SetActive(true);
        Eraser.SetActive(false);
        black = false;
    }

    public void Oneraser()
    {
        Eraser.SetActive(true);
        Colorpencil_selected.SetActive(false);
        black = true;
    }

    /// <summary>
    /// Leaves the same state as ONDefaultcolor_selected: pencil shown, eraser hidden, black true.
    /// </summary>
    public void OneraserUP_eraser()
    {
        Eraser.SetActive(false);
        Colorpencil_selected.SetActive(true);
        black = true;
    }
}

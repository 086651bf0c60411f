/*
 * Holds objects named as locks for six hair colours, six eye colours, six clip items and six ring
 * items, plus three box objects, together with matching int fields. When the component starts, it
 * erases every saved PlayerPrefs key.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class VideoAds : MonoBehaviour {
    public GameObject videoad_panel;
    int hair_color1_lock,hair_color2_lock,hair_color3_lock,hair_color4_lock,hair_color5_lock,hair_color6_lock;
    public GameObject hair_color1_lock_o,hair_color2_lock_o,hair_color3_lock_o,hair_color4_lock_o,hair_color5_lock_o,hair_color6_lock_o;
    int eye_color1_lock,eye_color2_lock,eye_color3_lock,eye_color4_lock,eye_color5_lock,eye_color6_lock;
    public GameObject eye_color1_lock_o,eye_color2_lock_o,eye_color3_lock_o,eye_color4_lock_o,eye_color5_lock_o,eye_color6_lock_o;
    int clip_item1_lock,clip_item2_lock,clip_item3_lock,clip_item4_lock,clip_item5_lock,clip_item6_lock;
    int ring_item1_lock,ring_item2_lock,ring_item3_lock,ring_item4_lock,ring_item5_lock,ring_item6_lock;
    public GameObject clip_item1_lock_o,clip_item2_lock_o,clip_item3_lock_o,clip_item4_lock_o,clip_item5_lock_o,clip_item6_lock_o;
    public GameObject ring_item1_lock_o,ring_item2_lock_o,ring_item3_lock_o,ring_item4_lock_o,ring_item5_lock_o,ring_item6_lock_o;
    public GameObject clip_box_lock_o,ear_rings_lock_o,hair_brush_lock_o;
    int h_color1_lock,h_color2_lock,h_color3_lock,h_color4_lock,h_color5_lock,h_color6_lock;
    int e_color1_lock,e_color2_lock,e_color3_lock,e_color4_lock,e_color5_lock,e_color6_lock;
    int c_item1_lock,c_item2_lock,c_item3_lock,c_item4_lock,c_item5_lock,c_item6_lock;
    int r_item1_lock,r_item2_lock,r_item3_lock,r_item4_lock,r_item5_lock,r_item6_lock;
    int clip_box_lock,ear_rings_lock,hair_brush_lock,c_box_lock,e_rings_lock,h_brush_lock;
    void Start () {
        // DeleteAll removes all PlayerPrefs keys, including any written by other scripts, each
        // time this component starts, so saved values do not carry over into a run of this scene.
        PlayerPrefs.DeleteAll();
	}
    public void Unity_Ads() {
    }
}

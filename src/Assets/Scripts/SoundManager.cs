/*
 * Exposes a set of AudioSources through a static _instance that is assigned in Awake, so other
 * scripts can use it from their Start onward.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {
    public static SoundManager _instance;
    public AudioSource bubbles, change_clips1, change_clips2, color_change, color_change2, comb, germs1, germs2, germs3, hair_dryer, scissor, shower, happy;
	void Start () {
	
	}
    void Awake() {
       _instance = this;
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}

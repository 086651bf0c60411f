/*
 * Plays a scripted, timed sequence of tool and hair animations. A coroutine launched in Start
 * switches props and mouth frames on and off, and enables, disables or reverses their Animators at
 * fixed waits. Each pass takes about 26.1 seconds. At the end of a pass, the coroutine marks the
 * title, buttons, rate objects and sound objects to survive scene loads, loads build index 0 and
 * counts the pass. The loop condition allows at most 100 passes.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

public class StartScreen : MonoBehaviour {

    public static StartScreen instance;
    public GameObject shampoo, shower, drier, germs, dirt, hair_cut, hair_UP, comb, lips_up, lips_down, lips_middle, bubble_hair, hair_down, scissor;
    public GameObject firstscrren,nessa_girl,playbttn,tabel,title,facebook,soundON,SoundOFF,rate_bttn,rate_panel,rate_script,sound;
    Animator shower_anim, comb_anim, Scissor_anim, hairUP_anim, hairDown_anim, hairdrier_anim, bubble_hair_anim, germs_anim, hair_cut_anim, shampoo_anim, dirt_anim;
    Image image1,imag2;
    /// <summary>
    /// Counts completed passes of StartScreenPlay; as a field it starts at 0, and the loop runs
    /// only while it is below 100.
    /// </summary>
    int i;
    Color newcolor1, newcolor2;
    void Start () {
        lips_down.SetActive(true);
        // instance is assigned after the coroutine starts, but the coroutine's first step is a
        // one-second wait, so none of its body runs before the assignment.
        StartCoroutine(StartScreenPlay());
        instance = this;
    }
    IEnumerator StartScreenPlay() {
       while (i<100) {  
            // These waits use scaled game time; over one pass they add up to 26.1 seconds: 1 + 2.8
            // + 0.2 + 2.1 + 1 + 4 + 1 + 2.3 + 1.1 + 2.2 + 1 + 0.5 + 1.9 + 5.
            yield return new WaitForSeconds(1.0f);
            shampoo.SetActive(true);
            shampoo.GetComponent<Animator>().enabled = true;
            // lips_down, lips_middle and lips_up are switched on and off between waits to change
            // which mouth frame is shown.
            lips_down.SetActive(true);
            lips_down.SetActive(false);
            lips_up.SetActive(true);
            yield return new WaitForSeconds(2.8f);
            shampoo.GetComponent<Animator>().enabled = false;
            shower.SetActive(true);
            shower.GetComponent<Animator>().enabled = true;
            lips_up.SetActive(false);
            lips_down.SetActive(true);
            lips_middle.SetActive(false);
            yield return new WaitForSeconds(0.2f);
            lips_middle.SetActive(true);
            lips_down.SetActive(false);
            shampoo.SetActive(false);
            shower.GetComponent<Animator>().enabled = false;
            bubble_hair.GetComponent<Animator>().enabled = true;
            germs.GetComponent<Animator>().enabled = true;
            dirt.GetComponent<Animator>().enabled = true;
            yield return new WaitForSeconds(2.1f);
            lips_down.SetActive(true);
            lips_middle.SetActive(false);
            germs.GetComponent<Animator>().enabled = false;
            dirt.GetComponent<Animator>().enabled = false;
            shower.SetActive(false);
            yield return new WaitForSeconds(1.0f);
            lips_down.SetActive(false);
            lips_middle.SetActive(true);
            drier.SetActive(true);
            // A speed of -1 plays the bubble hair animation in reverse while the drier's Animator
            // runs.
            bubble_hair.GetComponent<Animator>().speed = -1;
            drier.GetComponent<Animator>().enabled = true;
            yield return new WaitForSeconds(4.0f);
            lips_down.SetActive(true);
            lips_middle.SetActive(false);
            yield return new WaitForSeconds(1f);
            lips_down.SetActive(false);
            lips_up.SetActive(true);
            bubble_hair.GetComponent<Animator>().enabled = false;
            drier.GetComponent<Animator>().enabled = false;
            drier.SetActive(false);

            comb.SetActive(true);
            comb.GetComponent<Animator>().enabled = true;
            yield return new WaitForSeconds(2.3f);
            lips_down.SetActive(true);
            lips_up.SetActive(false);
            comb.GetComponent<Animator>().enabled = false;
            comb.SetActive(false);
            hair_UP.GetComponent<Animator>().enabled = true;
            hair_down.GetComponent<Animator>().enabled = true;

            yield return new WaitForSeconds(1.1f);
            lips_down.SetActive(false);
            lips_up.SetActive(true);
            scissor.SetActive(true);
            scissor.GetComponent<Animator>().enabled = true;
            yield return new WaitForSeconds(2.2f);
            hair_down.GetComponent<Animator>().speed = -1;
            lips_down.SetActive(true);
            lips_up.SetActive(false);
            germs.GetComponent<Animator>().enabled = true;
            dirt.GetComponent<Animator>().enabled = true;
            yield return new WaitForSeconds(1f);
            lips_down.SetActive(false);
            lips_up.SetActive(true);
            hair_UP.GetComponent<Animator>().enabled = true;


            // hair_UP is re-enabled and set to play in reverse. Further down, hair_cut, germs and
            // dirt get the same negative speed, so their earlier animations run backwards.
            hair_UP.GetComponent<Animator>().speed = -1;

            yield return new WaitForSeconds(0.5f);
            lips_down.SetActive(true);
            lips_up.SetActive(false);
            scissor.SetActive(false);
            hair_cut.GetComponent<Animator>().enabled = true;
            yield return new WaitForSeconds(1.9f);
            scissor.GetComponent<Animator>().enabled = false;
            lips_down.SetActive(true);
            lips_up.SetActive(false);
            scissor.SetActive(false);
            hair_cut.GetComponent<Animator>().speed = -1;
            germs.GetComponent<Animator>().speed = -1;
            dirt.GetComponent<Animator>().speed = -1;

            // DontDestroyOnLoad only keeps root objects, so each of these must sit at the top of
            // the hierarchy to outlive the scene load that follows.
            yield return new WaitForSeconds(5.0f);
            DontDestroyOnLoad(rate_bttn);
            DontDestroyOnLoad(rate_script);
            DontDestroyOnLoad(rate_panel);
            DontDestroyOnLoad(facebook);
            DontDestroyOnLoad(soundON);
            DontDestroyOnLoad(SoundOFF);
            DontDestroyOnLoad(title);
            DontDestroyOnLoad(tabel);
            DontDestroyOnLoad(firstscrren);
            DontDestroyOnLoad(nessa_girl);
            DontDestroyOnLoad(playbttn);
            DontDestroyOnLoad(sound);
            Application.LoadLevel(0);
            i = i + 1;
        }
	}
    void Update () {

    }
}

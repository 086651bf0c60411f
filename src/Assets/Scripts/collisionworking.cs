/*
 * Drives a salon-style sequence of tool steps from a trigger collider, with the tool identified by
 * the tag of the object staying on it. For each timed tool, every physics callback adds to
 * timeofStay and shows it on completionSlider. Once timeofStay passes 1, the step finishes: the
 * tool's sound stops, a completion particle plays once, and the finished tool is greyed to alpha
 * 0.5. The tools for the next step are then raised to alpha 1 and their Gameplay visibility flags
 * set. Coroutines crossfade the selected character's hair images, and leaving the trigger resets
 * progress. Start reads objects from Gameplay.instance and Secondscreenplay.instance, so both must
 * already be set when it runs.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class collisionworking : MonoBehaviour {

	/// <summary>
	/// Set in Awake, so whichever collisionworking runs Awake last is the one other scripts reach
	/// through this field.
	/// </summary>
	public static collisionworking instance;

	//hair particle systems
	public GameObject yellow_Hair_Particle;
	/// <summary>
	/// Of these, only shampoo_Particle and black_hair_Particle2 are played here. Shampoo plays on
	/// every shampoo callback, and the second plays at most once per accumulated second of scissor
	/// contact.
	/// </summary>
	public ParticleSystem shampoo_Particle,black_Hair_Particle,hair_Drier_Particle,black_hair_Particle2;

	/// <summary>
	/// Tool alpha convention: 0.5 shows a tool as greyed out and 1 shows it as ready. Shampoo
	/// starts at 1, so it is the only tool lit at start. The hair-up alphas and bubble_hair_alpha
	/// start fully visible and are counted down by the fade coroutines.
	/// </summary>
	float comb_Alpha_value =0.5f , hairdrier_Alpha_value = 0.5f ,shampoo_Alpha_value  = 1f,hairdye_Alpha_value= 0.5f,
		shower_Alpha_value = 0.5f,scissor_Alpha_value= 0.5f,hairstraightner_Alpha_value= 0.5f,alisha_hairUp_Alpha_value = 1f
			,nessa_hairUp_Alpha_value = 1f,sad_hairUp_Alpha_value = 1f,jasmine_hairUP_alpha= 1f,
		bubble_hair_alpha = 1f,magnifier_alpha = 0.5f,eye_brows_alpha = 0.5f,magnifierbox_alpha = 0.5f;
	/// <summary>
	/// Hair-down and hair-back images start fully transparent, and the fade coroutines raise them
	/// by 0.001 per frame.
	/// </summary>
	float alisha_hairDown_Alpha_value = 0f , alisha_hairDown1st_alpha_value = 0f , nessa_hairDown_Alpha_value =0f,nessa_hairback_Alpha_value = 0f,sad_hairDown_Alpha_value =0f,
		sad_hairback_Alpha_value = 0f,jasmine_hairDown_Alpha =0f;

	public Slider completionSlider;
	/// <summary>
	/// Set to 1 by the comb branch, 2 by shampoo and 3 by the hair drier.
	/// </summary>
	int selction_Value;
	/// <summary>
	/// Accumulated Time.deltaTime across callbacks; the scissor branch uses it as a once-per-second
	/// throttle.
	/// </summary>
	float particle_Viewer;
	/// <summary>
	/// Step progress shared by all timed tools; it is reset to 0 in OnTriggerExit2D. Each callback
	/// adds Time.deltaTime minus 0.01. At a 0.02 s step that is 0.01 per call, so about 100 calls
	/// pass before it exceeds 1. At a step of 0.01 s or less it does not grow.
	/// </summary>
	float timeofStay;
	/// <summary>
	/// Animator on completionSlider. Its bool complete_slidervalue is true while a step is in
	/// progress and false when done or abandoned.
	/// </summary>
	Animator anim;
	int hair_Selector;

	/// <summary>
	/// Each flag goes from 0 to 1 the first time its tool completes, so its completion particle
	/// plays only once. Nothing here sets them back to 0.
	/// </summary>
	private int shampoo_particle_played,comb_particle_played,drier_particle_played,scissor_particle_played,straightner_particle_played ,i6;

	/// <summary>
	/// imageN is paired with newcolorN/newColorN, which holds the last colour written to it.
	/// </summary>
	Image image1,image2,image3,image4,image5,image6,image7,image8,image9,image10,image11,image12,image13,image14,image15,image16,image17,image18,image19,image20,image21,image22,image23,image24;
	Color newcolor1 ,newcolor2,newcolor3,newcolor4 ,newcolor5 ,newcolor6 ,newColor7 ,newColor8 ,newColor9 ,newColor10 ,newColor11 ,newColor12
	,newColor13 ,newColor14 ,newColor15 ,newColor16 ,newColor17 ,newColor18 ,newColor19 ,newColor20 ,newColor21 ,newColor22 ,newColor23 ,newColor24 ;

	bool reachedPos;

	#region individual scripts defining the individual behaviours whent he collider collides
	void Awake()
	{
		instance = this;
	}
	// Use this for initialization
	void Start () {
		//colour values for objects to go grey at time of collider,slider and disapperance at end

		image1 = Gameplay.instance.comb.GetComponent<Image> ();
		// Keeps the image's RGB and replaces only alpha. The same pattern sets every tool and hair
		// image to its starting alpha below.
		newcolor1 = new Color (image1.color.r,image1.color.g, image1.color.b, comb_Alpha_value);
		image1.color = newcolor1;


		image2 = Gameplay.instance.hairDrier.GetComponent<Image> ();
		newcolor2 = new Color (image2.color.r,image2.color.g, image2.color.b, hairdrier_Alpha_value);
		image2.color = newcolor2;

		image3 = Gameplay.instance.shampoo.GetComponent<Image> ();
		newcolor3 = new Color (image3.color.r, image3.color.g, image3.color.b, shampoo_Alpha_value);
		image3.color = newcolor3;

		image4 = Gameplay.instance.hairDye.GetComponent<Image> ();
		newcolor4 = new Color (image4.color.r, image4.color.g, image4.color.b, hairdye_Alpha_value);
		image4.color = newcolor4;

		image5 = Gameplay.instance.shower.GetComponent<Image> ();
		newcolor5 = new Color (image5.color.r, image5.color.g, image5.color.b, shower_Alpha_value);
		image5.color = newcolor5;

		image6 = Gameplay.instance.Scissor.GetComponent<Image> ();
		newcolor6 = new Color (image6.color.r, image6.color.g, image6.color.b, scissor_Alpha_value);
		image6.color = newcolor6;

		image7 = Secondscreenplay.instance.alisha_HairUP.GetComponent<Image> ();
		newColor7 = new Color (image7.color.r, image7.color.g, image7.color.b, alisha_hairUp_Alpha_value);
		image7.color = newColor7;

		image8 = Secondscreenplay.instance.alisha_HairDOWN.GetComponent<Image> ();
		newColor8 = new Color (image8.color.r, image8.color.g, image8.color.b, alisha_hairDown_Alpha_value);
		image8.color = newColor8;

		image9 = Secondscreenplay.instance.nessa_hair_UP.GetComponent<Image> ();
		newColor9 = new Color (image9.color.r, image9.color.g, image9.color.b, nessa_hairUp_Alpha_value);
		image9.color = newColor9;

		image10 = Secondscreenplay.instance.nessa_hair_Down.GetComponent<Image> ();
		newColor10 = new Color (image10.color.r, image10.color.g, image10.color.b, nessa_hairDown_Alpha_value);
		image10.color = newColor10;

		image11 = Secondscreenplay.instance.sad_hair_UP.GetComponent<Image> ();
		newColor11 = new Color (image11.color.r, image11.color.g, image11.color.b, sad_hairUp_Alpha_value);
		image11.color = newColor11;

		image12 = Secondscreenplay.instance.sad_hair_Down.GetComponent<Image> ();
		newColor12 = new Color (image12.color.r, image12.color.g, image12.color.b, sad_hairDown_Alpha_value);
		image12.color = newColor12;

		image14 = Secondscreenplay.instance.alisha_HairDown1st.GetComponent<Image> ();
		newColor14 = new Color (image14.color.r, image14.color.g, image14.color.b, alisha_hairDown1st_alpha_value);
		image14.color = newColor14;

		image15 = Secondscreenplay.instance.nessa_hair_back.GetComponent<Image> ();
		newColor15 = new Color (image15.color.r, image15.color.g, image15.color.b, nessa_hairback_Alpha_value);
		image15.color = newColor15;

		image16 = Secondscreenplay.instance.sad_hair_back.GetComponent<Image> ();
		newColor16 = new Color (image16.color.r, image16.color.g, image16.color.b, sad_hairback_Alpha_value);
		image16.color = newColor16;

		image17 = Secondscreenplay.instance.jasmine_cur_left.GetComponent<Image> ();
		newColor17 = new Color (image17.color.r, image17.color.g, image17.color.b, jasmine_hairDown_Alpha);
		image17.color = newColor17;

		image18 = Secondscreenplay.instance.jasmine_cur_right.GetComponent<Image> ();
		newColor18 = new Color (image18.color.r, image18.color.g, image18.color.b,jasmine_hairDown_Alpha);
		image18.color = newColor18;

		image19 = Secondscreenplay.instance.jasmine_hair_UP.GetComponent<Image> ();
		newColor19 = new Color (image19.color.r, image19.color.g, image19.color.b,jasmine_hairUP_alpha);
		image19.color = newColor19;

		image20 = Secondscreenplay.instance.hairstraightner.GetComponent<Image> ();
		newColor20 = new Color (image20.color.r, image20.color.g, image20.color.b,hairstraightner_Alpha_value);
		image20.color = newColor20;

		// Cached without an alpha change; the bubble coroutine fades it later starting from
		// bubble_hair_alpha = 1.
		image21 = Gameplay.instance.bubble_hair.GetComponent<Image> ();

		image22 = Gameplay.instance.Eye_brows_brush.GetComponent<Image> ();
		newColor22 = new Color (image22.color.r, image22.color.g, image22.color.b,eye_brows_alpha);
		image22.color = newColor22;

		image23 = Gameplay.instance.magnifier.GetComponent<Image> ();
		newColor23 = new Color (image23.color.r, image23.color.g, image23.color.b,magnifier_alpha);
		image23.color = newColor23;

		image24 = Secondscreenplay.instance.eyebrows_box.GetComponent<Image> ();
		newColor24 = new Color (image24.color.r, image24.color.g, image24.color.b,magnifierbox_alpha);
		image24.color = newColor24;

		//slider at the beginning(0 value) and its zoom in at time collider collision
		completionSlider.value = 0;
		// Slider starts empty, and its animator is cached for the progress bool used in every tool
		// branch.
		anim = completionSlider.GetComponent<Animator> ();
	}

	/// <summary>
	/// Runs every frame. While Gameplay's visibility_HairDrier is 1, it greys the shower and lights
	/// the drier, rewriting both colours each frame. The drier branch sets the flag to 0 on
	/// completion, which ends this override.
	/// </summary>
	void Update()
	{
		if(Gameplay.instance.visibility_HairDrier == 1)
		{

			shower_Alpha_value = 0.5f;
			newcolor5 = new Color (image5.color.r, image5.color.g, image5.color.b, shower_Alpha_value);
			image5.color = newcolor5;
			hairdrier_Alpha_value = 1;
			newcolor2 = new Color (image2.color.r, image2.color.g, image2.color.b, hairdrier_Alpha_value);
			image2.color = newcolor2;
		}
	}

	/// <summary>
	/// Greys the shampoo, then crossfades the jasmine hair-up image out and the curl images in. The
	/// loop steps timevalue1 by 0.001 up to 0.9, so it runs roughly 900 frames: about 15 s at 60
	/// fps, since each yield waits one frame. Up alpha goes from 1 to about 0.1 and down alpha from
	/// 0 to about 0.9.
	/// </summary>
	IEnumerator jasmine_alpha()
	{
		newcolor3 = new Color (image3.color.r, image3.color.g, image3.color.b, 0.5f);
		image3.color = newcolor3;
		float timevalue1 = 0f;
		while(timevalue1 < 0.9f)
		{
			timevalue1 += 0.001f;
			jasmine_hairUP_alpha -= 0.001f;
			// The images are fetched again on every iteration rather than reusing the references
			// cached in Start.
			image19 = Secondscreenplay.instance.jasmine_hair_UP.GetComponent<Image> ();
			newColor19 = new Color (image19.color.r, image19.color.g, image19.color.b, jasmine_hairUP_alpha);
			image19.color = newColor19;
			image17 = Secondscreenplay.instance.jasmine_cur_left.GetComponent<Image> ();
			newColor17 = new Color (image17.color.r, image17.color.g, image17.color.b, jasmine_hairDown_Alpha);
			image17.color = newColor17;
			image18 = Secondscreenplay.instance.jasmine_cur_right.GetComponent<Image> ();
			newColor18 = new Color (image18.color.r, image18.color.g, image18.color.b, jasmine_hairDown_Alpha);
			image18.color = newColor18;
			jasmine_hairDown_Alpha += 0.001f;
			// The down alpha passes 0.7 after about 700 iterations, so the back hair appears
			// partway through the fade. SetActive(true) is repeated every frame after that.
			if(jasmine_hairDown_Alpha > 0.7f)
			{
				Secondscreenplay.instance.jasmine_hair_back.SetActive(true);
			}
			yield return 0;
		}
		// Turning off the upper collision object after the fade means a finished fade leaves only
		// the down-side collision active.
		Secondscreenplay.instance.jasmine_collisionUP.SetActive (false);
	}

	/// <summary>
	/// Same crossfade for the alisha up and down images, using the images cached in Start.
	/// </summary>
	IEnumerator alisha_alpha()
	{
		newcolor3 = new Color (image3.color.r, image3.color.g, image3.color.b, 0.5f);
		image3.color = newcolor3;
		float timevalue1 = 0f;
		while(timevalue1 < 0.9f)
		{
			timevalue1 += 0.001f;
			alisha_hairUp_Alpha_value -= 0.001f;
			newColor7 = new Color (image7.color.r, image7.color.g, image7.color.b, alisha_hairUp_Alpha_value);
			image7.color = newColor7;
			newColor8 = new Color (image8.color.r, image8.color.g, image8.color.b, alisha_hairDown_Alpha_value);
			image8.color = newColor8;
			alisha_hairDown_Alpha_value += 0.001f;

			yield return 0;
		}
		Secondscreenplay.instance.alisha_collisionUP.SetActive (false);
	}

	/// <summary>
	/// Same crossfade for nessa, with the back-hair image fading in alongside the down image.
	/// </summary>
	IEnumerator nessa_alpha()
	{

		newcolor3 = new Color (image3.color.r, image3.color.g, image3.color.b, 0.5f);
		image3.color = newcolor3;
		float timevalue1 = 0f;
		while(timevalue1 < 0.9f)
		{
			timevalue1 += 0.001f;
			nessa_hairUp_Alpha_value -= 0.001f;
			newColor9 = new Color (image9.color.r, image9.color.g, image9.color.b, nessa_hairUp_Alpha_value);
			image9.color = newColor9;
			newColor10 = new Color (image10.color.r, image10.color.g, image10.color.b, nessa_hairDown_Alpha_value);
			image10.color = newColor10;
			nessa_hairDown_Alpha_value += 0.001f;

			newColor15 = new Color (image15.color.r, image15.color.g, image15.color.b, nessa_hairback_Alpha_value);
			image15.color = newColor15;
			nessa_hairback_Alpha_value += 0.001f;
			yield return 0;
		}
		Secondscreenplay.instance.nessa_collisionUP.SetActive (false);
	}
	/// <summary>
	/// After a 0.1 s delay, fades the bubble image from alpha 1 to about 0.1 over roughly 900
	/// frames.
	/// </summary>
	IEnumerator bubble()
	{
		yield return new WaitForSeconds (0.1f);
		float timevalue1 = 0f;
		while(timevalue1 < 0.9f)
		{
			timevalue1 += 0.001f;
			newColor21 = new Color (image21.color.r, image21.color.g, image21.color.b,bubble_hair_alpha);
			image21.color = newColor21;
			bubble_hair_alpha -= 0.001f;
			yield return 0;
		}
	}

	/// <summary>
	/// Same crossfade for the sad character's images, after a 0.1 s delay, with the back image also
	/// fading in.
	/// </summary>
	IEnumerator sad_alpha()
	{

		newcolor3 = new Color (image3.color.r, image3.color.g, image3.color.b, 0.5f);
		image3.color = newcolor3;
		yield return new WaitForSeconds(0.1f);
		float timevalue1 = 0f;
		while(timevalue1 < 0.9f)
		{
			timevalue1 += 0.001f;
			sad_hairUp_Alpha_value -= 0.001f;
			newColor11 = new Color (image11.color.r, image11.color.g, image11.color.b, sad_hairUp_Alpha_value);
			image11.color = newColor11;
			newColor12 = new Color (image12.color.r, image12.color.g, image12.color.b, sad_hairDown_Alpha_value);
			image12.color = newColor12;
			sad_hairDown_Alpha_value += 0.001f;

			newColor16 = new Color (image16.color.r, image16.color.g, image16.color.b, sad_hairback_Alpha_value);
			image16.color = newColor16;
			sad_hairback_Alpha_value += 0.001f;


			yield return 0;
		}
		Secondscreenplay.instance.sad_collisionUP.SetActive (false);
	}
	#endregion

	//Collider 2D action of individual slider and and particle system behaviours

	void OnTriggerStay2D(Collider2D other)
	{
		// Comb step. Because this branch keeps running while the comb stays past completion, the
		// code after the timeofStay > 1 check repeats on every such call. That includes
		// StartCoroutine, so several fades can run at once on the same shared alpha field and make
		// it fall faster.
		if(other.gameObject.tag == "comb")
		{
			// Restarts the sound only if it is not already playing, so it is not retriggered on
			// every callback.
			if (! SoundManager._instance.comb.isPlaying) {
				SoundManager._instance.comb.Play ();
			} 

			// Exactly one tool slider is shown per branch; the other four are hidden.
			Secondscreenplay.instance.comb_slider.SetActive(true);
			Secondscreenplay.instance.Spa_slider.SetActive(false);
			Secondscreenplay.instance.drier_slider.SetActive(false);
			Secondscreenplay.instance.Straightner_slider.SetActive(false);
			Secondscreenplay.instance.Scissor_slider.SetActive(false);
			selction_Value = 1;
			particle_Viewer += Time.deltaTime;
			// Plays the particle system on the comb's first child's first child on every callback.
			Gameplay.instance.comb.transform.GetChild (0).transform.GetChild(0).GetComponent<ParticleSystem> ().Play ();
			particle_Viewer = 0f;
			timeofStay = timeofStay + (Time.deltaTime - 0.01f);
			completionSlider.value = timeofStay;
			// At exactly 1 neither branch runs, so the animator bool keeps its previous value for
			// that call.
			if(timeofStay  < 1)
			{
				anim.SetBool("complete_slidervalue",true);
			}
			if(timeofStay > 1)
			{
				SoundManager._instance.comb.Stop ();
				anim.SetBool("complete_slidervalue",false);
				if(comb_particle_played == 0) {
					Secondscreenplay.instance.completion_particle_up.Play ();
					comb_particle_played = 1;
				} 
				// Marks the comb as used and greys it back to 0.5.
				Gameplay.instance.visibility_Comb = 0;
				comb_Alpha_value = 0.5f;
				newcolor1 = new Color (image1.color.r, image1.color.g, image1.color.b, comb_Alpha_value);
				image1.color = newcolor1;
				#region individual script calling for the individual hair and its moment
				// Character_Selection picks whose hair fades, and values outside 1 to 4 fade
				// nothing. Alisha (1) also opens hair dye, eyebrows and magnifier right after
				// combing. Jasmine (4) opens the straightener instead.
				if(Gameplay.instance.Character_Selection == 1)
				{
					StartCoroutine (alisha_alpha ());
					// Enables alisha's down-side collision object while the fade coroutine turns
					// off the up-side one.
					Secondscreenplay.instance.alisha_collisionDown.SetActive(true);
					Gameplay.instance.visibility_HairDye = 1;
					Gameplay.instance.visibility_eyebrows = 1;
					hairdye_Alpha_value = 1;
					newcolor4 = new Color (image4.color.r, image4.color.g, image4.color.b, hairdye_Alpha_value);
					image4.color = newcolor4;
					eye_brows_alpha = 1;
					newColor22 = new Color (image22.color.r, image22.color.g, image22.color.b,eye_brows_alpha);
					image22.color = newColor22;

					Gameplay.instance.visibilty_magnifier = 1;
					Gameplay.instance.visibility_eyebrows = 1;
					magnifier_alpha = 1;
					newColor23 = new Color (image23.color.r, image23.color.g, image23.color.b,magnifier_alpha);
					image23.color = newColor23;

					magnifierbox_alpha = 1;
					newColor24 = new Color (image24.color.r, image24.color.g, image24.color.b,magnifierbox_alpha);
					image24.color = newColor24;

					Secondscreenplay.instance.magifier_hand.SetActive(true);
				}
				else if(Gameplay.instance.Character_Selection == 2)
				{
					StartCoroutine (nessa_alpha ());
					Secondscreenplay.instance.nessa_collisionDown.SetActive(true);

				}
				else if(Gameplay.instance.Character_Selection == 3)
				{
					StartCoroutine (sad_alpha ());
					Secondscreenplay.instance.sad_collisionDown.SetActive(true);

				}
				else if (Gameplay.instance.Character_Selection == 4)
				{
					StartCoroutine (jasmine_alpha ());
					Gameplay.instance.visibility_HairStrightner= 1;
					// Turning on the straightener's animator here starts its animation only after
					// combing is done.
					Gameplay.instance.hairStrightner.GetComponent<Animator> ().enabled = true;
					hairstraightner_Alpha_value = 1f;
				

					image20 = Secondscreenplay.instance.hairstraightner.GetComponent<Image> ();
					newColor20 = new Color (image20.color.r, image20.color.g, image20.color.b, hairstraightner_Alpha_value);
					image20.color = newColor20;
				}
				#endregion
				// The scissor is lit and animated after combing, whichever character is selected.
				Gameplay.instance.Scissor.GetComponent<Animator> ().enabled = true;

				Gameplay.instance.visibility_Scissor = 1;
				scissor_Alpha_value = 1f;
				image6 = Gameplay.instance.Scissor.GetComponent<Image> ();
				newcolor6 = new Color (image6.color.r, image6.color.g, image6.color.b, scissor_Alpha_value);
				image6.color = newcolor6;
			}
		}

		else if(other.gameObject.tag == "shampoo")
		{
			// Shampoo step: keeps the bubble sound playing and its particle playing while the
			// shampoo stays.
			if (! SoundManager._instance.bubbles.isPlaying) {
				SoundManager._instance.bubbles.Play ();
			} 

			Secondscreenplay.instance.Spa_slider.SetActive (true);
			Secondscreenplay.instance.comb_slider.SetActive(false);
			Secondscreenplay.instance.drier_slider.SetActive(false);
			Secondscreenplay.instance.Straightner_slider.SetActive(false);
			Secondscreenplay.instance.Scissor_slider.SetActive(false);
			particle_Viewer += Time.deltaTime;
			shampoo_Particle.Play();
			timeofStay = timeofStay + (Time.deltaTime - 0.01f);
			completionSlider.value = timeofStay;

			if(timeofStay  < 1)
			{
				anim.SetBool("complete_slidervalue",true);
			}
			if(timeofStay > 1)
			{
				
				SoundManager._instance.bubbles.Stop ();
				anim.SetBool("complete_slidervalue",false);

				if(shampoo_particle_played == 0) {
					Secondscreenplay.instance.completion_particle_up.Play ();
					Debug.Log (shampoo_particle_played);
					shampoo_particle_played = 1;
				}

				// Completing shampoo greys it and hands over to the shower by lighting it and
				// showing shower_hand.
				Gameplay.instance.visibility_Shampoo = 0;
				newcolor3 = new Color (image3.color.r, image3.color.g, image3.color.b, 0.5f);
				image3.color = newcolor3;
				Gameplay.instance.visibility_Shower = 1;
				shower_Alpha_value = 1f;
				newcolor5 = new Color (image5.color.r, image5.color.g, image5.color.b, shower_Alpha_value);
				image5.color = newcolor5;
				Secondscreenplay.instance.shower_hand.SetActive(true);
			}
			// Set on every shampoo callback, not only after completion.
			selction_Value = 2;
		}

		else if(other.gameObject.tag == "hairdrier")
		{
			// Hair-drier step, using the same timing and slider handling as the comb.
			if (! SoundManager._instance.hair_dryer.isPlaying) {
				SoundManager._instance.hair_dryer.Play ();
			} 
		
			Secondscreenplay.instance.drier_slider.SetActive(true);
			Secondscreenplay.instance.Spa_slider.SetActive(false);
			Secondscreenplay.instance.comb_slider.SetActive(false);
			Secondscreenplay.instance.Straightner_slider.SetActive(false);
			Secondscreenplay.instance.Scissor_slider.SetActive(false);

			particle_Viewer += Time.deltaTime;
			timeofStay = timeofStay + (Time.deltaTime - 0.01f);
			completionSlider.value = timeofStay;
			if(timeofStay  < 1)
			{
				anim.SetBool("complete_slidervalue",true);
			}

			if(timeofStay > 1)
			{

				SoundManager._instance.hair_dryer.Stop ();
				if(drier_particle_played == 0) {
					Secondscreenplay.instance.completion_particle_up.Play ();
					drier_particle_played = 1;
				} 
				anim.SetBool("complete_slidervalue",false);
				// The bubble animator is stopped before the fade so that the animator does not
				// keep driving the image while the coroutine lowers its alpha.
				Gameplay.instance.bubble_hair.GetComponent<Animator> ().enabled = false;
				StartCoroutine (bubble ());
				Gameplay.instance.visibility_HairDrier = 0;
				hairdrier_Alpha_value = 0.5f;
				newcolor2 = new Color (image2.color.r, image2.color.g, image2.color.b, hairdrier_Alpha_value);
				image2.color = newcolor2;
				// Completing the drier greys it and lights and animates the comb as the next tool.
				Gameplay.instance.visibility_Comb = 1;
				comb_Alpha_value = 1f;
				newcolor1 = new Color (image1.color.r, image1.color.g, image1.color.b, comb_Alpha_value);
				image1.color = newcolor1;
				Gameplay.instance.comb.GetComponent<Animator> ().enabled = true;
			}
			selction_Value = 3;
		}

		else if(other.gameObject.tag == "hairdye")
		{
			// Hair dye has no timer; any contact only shows the colour panel.
			Gameplay.instance.color_panel.SetActive(true);
		}

		else if(other.gameObject.tag == "Scissor")
		{
			// Scissor step: keeps the scissor sound playing while it stays.
			if (! SoundManager._instance.scissor.isPlaying) {
				SoundManager._instance.scissor.Play ();
			} 
			Secondscreenplay.instance.Scissor_slider.SetActive(true);
			Secondscreenplay.instance.comb_slider.SetActive(false);
			Secondscreenplay.instance.drier_slider.SetActive(false);
			Secondscreenplay.instance.Spa_slider.SetActive(false);
			Secondscreenplay.instance.Straightner_slider.SetActive(false);
			// While cutting, the scissor's own image is hidden and Scissor3 is shown in its place.
			// OnTriggerExit2D swaps them back.
			image6.enabled = false;
			Secondscreenplay.instance.Scissor3.SetActive(true);

			particle_Viewer += Time.deltaTime;
			// Fires the hair particle once particle_Viewer passes 1 s and then restarts the count.
			// For example, at 0.02 s per call it fires about every 51 calls.
			if(particle_Viewer > 1f)
			{
				black_hair_Particle2.Play();
				particle_Viewer = 0f;
			}

			timeofStay = timeofStay + (Time.deltaTime - 0.01f);
			completionSlider.value = timeofStay;
			if(timeofStay  < 1)
			{
				anim.SetBool("complete_slidervalue",true);
			}
			if(timeofStay > 1)
			{	
				SoundManager._instance.scissor.Stop ();
				// The happy sound only starts if it is not already playing, because this block
				// repeats each callback after completion.
				if (! SoundManager._instance.happy.isPlaying) {
					SoundManager._instance.happy.Play ();
				} 

				Secondscreenplay.instance.magifier_hand.SetActive(true);
				if(scissor_particle_played == 0) {
					Secondscreenplay.instance.completion_particle_down.Play ();
					scissor_particle_played = 1;
				} 
				anim.SetBool("complete_slidervalue",false);
				// Only nessa (2) and sad (3) switch to a cut hair image. The nessa case also swaps
				// the back hair, and other selections keep their hair unchanged.
				if(Gameplay.instance.Character_Selection == 2)
				{
					Secondscreenplay.instance.nessa_hair_Down.SetActive(false);
					Secondscreenplay.instance.nessa_hair_back.SetActive(false);
					Secondscreenplay.instance.nessa_hair_cut.SetActive(true);
					Secondscreenplay.instance.nessa_back_cut.SetActive(true);
				}
				else if(Gameplay.instance.Character_Selection == 3)
				{
					Secondscreenplay.instance.sad_hair_Down.SetActive(false);
					Secondscreenplay.instance.sad_hair_back.SetActive(false);
					Secondscreenplay.instance.sad_hair_cut.SetActive(true);
				}
				// After the cut, the eyebrow animation starts, the scissor is greyed, and hair
				// dye, eyebrows, magnifier and its box are all lit.
				Gameplay.instance.Eye_brows_animc.GetComponent<Animator> ().enabled = true;

				Gameplay.instance.visibility_Scissor = 0;
				scissor_Alpha_value = 0.5f;
				newcolor6 = new Color (image6.color.r, image6.color.g, image6.color.b, scissor_Alpha_value);
				image6.color = newcolor6;

				Gameplay.instance.hairDye.GetComponent<Animator> ().enabled = true;

				Gameplay.instance.visibility_HairDye = 1;
				Gameplay.instance.visibility_eyebrows = 1;
				hairdye_Alpha_value = 1;
				newcolor4 = new Color (image4.color.r, image4.color.g, image4.color.b, hairdye_Alpha_value);
				image4.color = newcolor4;

				eye_brows_alpha = 1;
				newColor22 = new Color (image22.color.r, image22.color.g, image22.color.b,eye_brows_alpha);
				image22.color = newColor22;

				magnifier_alpha = 1;
				newColor23 = new Color (image23.color.r, image23.color.g, image23.color.b,magnifier_alpha);
				image23.color = newColor23;

				Gameplay.instance.visibilty_magnifier = 1;
				Gameplay.instance.visibility_eyebrows = 1;

				magnifierbox_alpha = 1;
				newColor24 = new Color (image24.color.r, image24.color.g, image24.color.b,magnifierbox_alpha);
				image24.color = newColor24;

			}
		}

		else if(other.gameObject.tag == "hairstrightner")
		{
			// Straightener step, which reuses the comb sound clip for its audio.
			if (! SoundManager._instance.comb.isPlaying) {
				SoundManager._instance.comb.Play ();
			} 

			Secondscreenplay.instance.Straightner_slider.SetActive(true);
			Secondscreenplay.instance.Spa_slider.SetActive(false);
			Secondscreenplay.instance.comb_slider.SetActive(false);
			Secondscreenplay.instance.drier_slider.SetActive(false);
			Secondscreenplay.instance.Scissor_slider.SetActive(false);

			particle_Viewer += Time.deltaTime;
			// Only resets the counter; nothing is played on this interval.
			if(particle_Viewer > 1)
			{

				particle_Viewer = 0;
			}
			timeofStay = timeofStay + (Time.deltaTime - 0.01f);
			completionSlider.value = timeofStay;
			if(timeofStay  < 1)
			{
				anim.SetBool("complete_slidervalue",true);
			}
			if(timeofStay > 1)
			{
				SoundManager._instance.comb.Stop ();
				if(straightner_particle_played == 0) {
					Secondscreenplay.instance.completion_particle_down.Play ();
					straightner_particle_played = 1;
				} 

				anim.SetBool("complete_slidervalue",false);
				// Completing the straightener shows jasmine's down hair, starts the straight and
				// curl animators, and lights hair dye, eyebrows, magnifier and box.
				Secondscreenplay.instance.jasmine_hair_Down.SetActive(true);
				Secondscreenplay.instance.jasmine_str_left.GetComponent<Animator>().enabled = true;
				Secondscreenplay.instance.jasmine_cur_left.GetComponent<Animator> ().enabled = true;

				Gameplay.instance.visibility_HairDye = 1;
				Gameplay.instance.visibility_eyebrows = 1;
				hairdye_Alpha_value = 1;
				newcolor4 = new Color (image4.color.r, image4.color.g, image4.color.b, hairdye_Alpha_value);
				image4.color = newcolor4;

				eye_brows_alpha = 1;
				newColor22 = new Color (image22.color.r, image22.color.g, image22.color.b,eye_brows_alpha);
				image22.color = newColor22;

				magnifier_alpha = 1;
				newColor23 = new Color (image23.color.r, image23.color.g, image23.color.b,magnifier_alpha);
				image23.color = newColor23;

				magnifierbox_alpha = 1;
				newColor24 = new Color (image24.color.r, image24.color.g, image24.color.b,magnifierbox_alpha);
				image24.color = newColor24;

				Gameplay.instance.visibilty_magnifier = 1;
				Gameplay.instance.visibility_eyebrows = 1;
			}
		}

		else if(other.gameObject.tag == "Finish")
		{
			// Finish contact has no progress timer. Each callback restarts the magnifier
			// animation, puts it back at magnifier_pos, and queues another germskillvisible call
			// 1.3 s later. Staying on the trigger can therefore queue several calls.
			Gameplay.instance.magnifier.GetComponent<Animator>().enabled = true;
			Invoke("germskillvisible",1.3f);

			Gameplay.instance.magnifier.transform.position = Gameplay.instance.magnifier_pos;
		}
	}

	/// <summary>
	/// Puts the magnifier back at its stored position and scale, stops and hides it, and shows both
	/// germs objects. Because it only sets fixed states, running it more than once leaves the same
	/// result.
	/// </summary>
	public void germskillvisible()
	{
		Gameplay.instance.magnifier.transform.position = Gameplay.instance.magnifier_pos;
		Gameplay.instance.magnifier.transform.localScale = Gameplay.instance.magnifier_scale;
		Gameplay.instance.magnifier.GetComponent<Animator>().enabled = false;
		Gameplay.instance.magnifier.SetActive(false);
		Gameplay.instance.germs_kill.SetActive (true);
		Gameplay.instance.germs_back.SetActive (true);
	}

	/// <summary>
	/// Leaving with any timed tool ends the step in progress: progress and slider return to 0 and
	/// the scissor image is restored. All four tool sounds stop whichever tool left. Hair dye and
	/// Finish are not included, so leaving with them changes nothing here.
	/// </summary>
	void OnTriggerExit2D(Collider2D other)
	{
		if(other.gameObject.tag == "comb" || other.gameObject.tag == "shampoo" || other.gameObject.tag == "hairdrier" || other.gameObject.tag == "Scissor" ||
			other.gameObject.tag == "hairstrightner")
		{
			Secondscreenplay.instance.Scissor3.SetActive (false);
			image6.enabled = true;
			anim.SetBool("complete_slidervalue",false);
			timeofStay = 0;
			completionSlider.value = 0f;
			SoundManager._instance.comb.Stop ();
			SoundManager._instance.hair_dryer.Stop ();
			SoundManager._instance.scissor.Stop ();
			SoundManager._instance.bubbles.Stop ();
		}
	}

}

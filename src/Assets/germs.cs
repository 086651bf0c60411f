/*
 * Counts taps on six germs: each public handler plays its germ's kill animation, hides a paired
 * object and adds one to a shared counter. Update checks that counter every frame and, once it
 * passes eight, shows the magnifier and hides the Gameplay.instance germ objects. Start must run
 * first, since it caches the Animators the handlers use.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class germs : MonoBehaviour {

	public GameObject germs1;
	public GameObject germs2;
	public GameObject germs3;
	public GameObject germs4;
	public GameObject germs5;
	public GameObject germs6;

	public GameObject germs_g1;
	public GameObject germs_g2;
	public GameObject germs_g3;
	public GameObject germs_g4;
	public GameObject germs_g5;
	public GameObject germs_g6;

	Animator anim1;
	Animator anim2;
	Animator anim3;
	Animator anim4;
	Animator anim5;
	Animator anim6;
	/// <summary>
	/// Every handler call adds one, including repeated calls for the same germ, so Update reacts on
	/// the ninth call overall.
	/// </summary>
	int panel_close;
	/// <summary>
	/// Set to 1 after the swap so it happens only once.
	/// </summary>
	int g;
	int close;




	// Use this for initialization
	void Start () {

		anim1 = germs1.GetComponent<Animator> ();
		anim2 = germs2.GetComponent<Animator> ();
		anim3 = germs3.GetComponent<Animator> ();
		anim4 = germs4.GetComponent<Animator> ();
		anim5 = germs5.GetComponent<Animator> ();
		anim6 = germs6.GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () {
		if (panel_close > 8 && g == 0) {
			Gameplay.instance.magnifier.SetActive (true);
			Gameplay.instance.germs_kill.SetActive (false);
			Gameplay.instance.germs_back.SetActive (false);

			g = 1;
		}
	}


		


	public void Ongerms1()
	{
		panel_close = panel_close + 1;
		// The "kill" flag is only ever set true in this class, never cleared.
		anim1.SetBool ("kill", true);
		germs_g1.SetActive (false);
		Debug.Log (panel_close);
	}
	public void Ongerms2()
	{
		panel_close = panel_close + 1;
		anim2.SetBool ("kill", true);
		germs_g2.SetActive (false);
		Debug.Log (panel_close);
	}
	public void Ongerms3()
	{
		panel_close = panel_close + 1;
		anim3.SetBool ("kill", true);
		germs_g3.SetActive (false);
		Debug.Log (panel_close);
	}
	public void Ongerms4()
	{
		panel_close = panel_close + 1;
		anim4.SetBool ("kill", true);
		germs_g4.SetActive (false);
		Debug.Log (panel_close);
	}
	public void Ongerms5()
	{
		panel_close = panel_close + 1;
		anim5.SetBool ("kill", true);
		germs_g5.SetActive (false);
		Debug.Log (panel_close);
	}
	public void Ongerms6()
	{
		panel_close = panel_close + 1;
		anim6.SetBool ("kill", true);
		germs_g6.SetActive (false);
		Debug.Log (panel_close);
	}
}

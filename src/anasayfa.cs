/*
 * Shows a main menu that pulses a top-right icon and, on Android or iPhone, maps touch-downs on
 * GUITextures to loading a scene, opening store or policy pages, or quitting. Update changes
 * genislik every frame and OnGUI reads it to size a transparent icon button, so Start must set it
 * first.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class anasayfa  : MonoBehaviour  {
	public GUITexture img_policy;
	public GUITexture img_start;
	public GUITexture img_free;
	public GUITexture img_more;
	public GUITexture img_exit;
	public GUITexture img_arka;
	public GUIText txtloading;
	public GameObject banergizle;
	public float genislik;
	public bool durum;
	public int say;
	public Texture2D iconn;
	public virtual void  Update (){
		if (durum == true) {
			StartCoroutine(wait());
			// say counts steps from 0 to 35 and back, so with 0.3 per frame the size swings
			// between its start and 10.5 pixels larger.
			if (say == 35) {
				durum = false;
			}
			else{
				genislik += 0.3f;
				say ++;
			}
		}
		else{
			StartCoroutine(wait());
			if (say == 0) {
				durum = true;
			}else {
				genislik -= 0.3f;
				say --;
			}
			
		}
		if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
			Touch [] myTouches = Input.touches;
			for(int i = 0; i<myTouches.Length; i++){
				// Only TouchPhase.Began acts, so a held finger fires once.
				if (img_start.HitTest(myTouches[i].position) == true){
					if (myTouches[i].phase == TouchPhase.Began){
						banergizle.active = true;
						Application.LoadLevel("main_menu");
					}
				}
				if (img_free.HitTest(myTouches[i].position) == true){
					if (myTouches[i].phase == TouchPhase.Began){
						Application.OpenURL("market://details?id=com.carparking.carpark013dfree");	 
					}
				}
				if (img_more.HitTest(myTouches[i].position) == true){
					if (myTouches[i].phase == TouchPhase.Began){
						banergizle.active = true;
						Application.OpenURL("https://play.google.com/store/apps/developer?id=sampledeveloper");	 
					}
				}
				if (img_policy.HitTest(myTouches[i].position) == true){
					if (myTouches[i].phase == TouchPhase.Began){
						Application.OpenURL("http://www.privacy-host.example/privacy.html");	 
					}
				}
				if (img_exit.HitTest(myTouches[i].position) == true){
					if (myTouches[i].phase == TouchPhase.Began){
						Application.Quit();	
					}
				}
			}
		}
	}
	public virtual void  OnGUI (){
		GUI.backgroundColor = Color.clear;
		// An x of Screen.width minus genislik keeps the square against the right edge as it grows.
		if (GUI.Button (new Rect (Screen.width - genislik, 1, genislik, genislik), iconn)){
     		Application.OpenURL("market://details?id=com.driftparking.park013d");	 
     	}
	}
	public virtual void  Start (){
		durum = true;
		// For example, a 700-pixel-wide screen gives 100.
		genislik = Screen.width / 7f;
	}
	public virtual IEnumerator wait (){
		yield return new WaitForSeconds(5);
	}
}

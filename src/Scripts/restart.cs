/*
 * Restart button, shown only while gosterrestart is 1. A click reloads scene 0 and resets the
 * shared statics, which outlive the scene load; Speed stays 0 so the bike waits until yersec
 * starts a track.
 */
using UnityEngine;

public class restart : MonoBehaviour {

static public int gosterrestart ;

// Use this for initialization
void Start () {

}

// Update is called once per frame
void Update () {
	if (gosterrestart == 1) {
    			guiTexture.pixelInset = new Rect((Screen.width / 2)-Screen.width /10,  (Screen.height / 2) - Screen.height/8  - 10,
    			 Screen.width /5,Screen.height/8);
    		}
		if (gosterrestart == 0) {
    			
    			guiTexture.pixelInset = new Rect(0,  0,
    			 0,0);
    		}
}

	void OnMouseDown () { 
		Application.LoadLevel(0); 
		pause.goster = 0 ;
		Time.timeScale = 1 ;
		ileri.Speed =0 ;
		MenuPage.MenuState = 0 ;
		devam.gosterdevam =0;
		exit.gosterexit = 0 ;
		restart.gosterrestart = 0 ;
		

		
}
}

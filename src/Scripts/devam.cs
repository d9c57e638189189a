/*
 * Resume button, shown centered only while gosterdevam is 1 and collapsed to zero size when it is
 * 0; a click unfreezes time, restores speed 0.01 and hides every overlay button.
 */
using UnityEngine;

public class devam : MonoBehaviour {

	static public int gosterdevam ;
	

// Use this for initialization
void Start () {

}

// Update is called once per frame
void Update () {
	if (gosterdevam == 1) {
    			guiTexture.pixelInset = new Rect((Screen.width / 2)-Screen.width /10,  (Screen.height / 2),
    			 Screen.width /5,Screen.height/8);
    		}
		if (gosterdevam == 0) {
    			
    			guiTexture.pixelInset = new Rect(0,  0,
    			 0,0);
    		}
}

	void OnMouseDown () { 

			pause.goster = 0 ;
		Time.timeScale = 1 ;
		ileri.Speed =0.01f ;
		MenuPage.MenuState = 0 ;
		devam.gosterdevam = 0;
		exit.gosterexit = 0 ;
		restart.gosterrestart = 0 ;
		
		

			
}
}

/*
 * Pause button: while goster is 0, boyutlar draws it as a square one eighth of the screen height
 * near the centre, and hides it at 1. A click freezes play and shows resume, restart and exit.
 */
using UnityEngine;

public class pause : MonoBehaviour {

	static public int goster;

// Use this for initialization
void Start () {

}

// Update is called once per frame
void Update () {
boyutlar();
}

	void OnMouseDown () { 

		goster = 1;
		Time.timeScale = 0 ;
		ileri.Speed =0 ;
		MenuPage.MenuState = 1 ;
		devam.gosterdevam =1;
		exit.gosterexit = 1 ;
		restart.gosterrestart = 1;
		
	
}

	public void boyutlar()  {
	if (goster == 0) {
    			guiTexture.pixelInset = new Rect((Screen.width / 2) - Screen.height /8 -2,  (Screen.height / 2) - Screen.height/8 -2,
    			 Screen.height/8, Screen.height/8);
    		}
    		if (goster == 1) {
    			
    			guiTexture.pixelInset = new Rect(0,  0,
    			 0,0);
    		}
    

}
}

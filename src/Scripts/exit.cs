using UnityEngine;

public class exit : MonoBehaviour {

static public int gosterexit ;

// Use this for initialization
void Start () {

}

// Update is called once per frame
void Update () {
	if (gosterexit == 1) {
    			// Stacked with restart and continue, this button sits a quarter screen plus 20
    			// pixels lower.
    			guiTexture.pixelInset = new Rect((Screen.width / 2)-Screen.width /10,  (Screen.height / 2) - Screen.height/4  - 20,
    			 Screen.width /5,Screen.height/8);
    		}
		if (gosterexit == 0) {
    			
    			guiTexture.pixelInset = new Rect(0,  0,
    			 0,0);
    		}
}
void OnMouseDown () { 
// This has no effect inside the editor.
Application.Quit();
}

}

/*
 * Drives the menu background and the grass and stone track buttons from the shared MenuState,
 * which other scripts set. State 2 shows the full-screen menu, 1 shows a centered half-size panel
 * behind the pause overlay, and 0 collapses everything to zero size during play. OnGUI writes the
 * stored best scores under the two buttons until a track is picked.
 */
using UnityEngine;

public class MenuPage : MonoBehaviour {

	/// <summary>
	/// Read and written by yersec, pause, devam, restart and ScoreTrigger; Start resets it to 2 on
	/// each scene load.
	/// </summary>
	static public int MenuState ;
	
   public GameObject grassside;
   public GameObject sandside ;
   public GameObject snowside ;
   public GameObject stoneside ;
   
    public Font fontstyle;
    
   public int bestgrass ;
	 public int beststone ;
	 public int bestsnow;
	 public int bestsand ;
	 /// <summary>
	 /// Set by yersec once a track is chosen so OnGUI stops drawing the best-score labels; cleared
	 /// again whenever the state is 2.
	 /// </summary>
	 static public bool delay;
	 
void Start () {
	MenuState = 2;
}

// Update is called once per frame

	void Update () {

if (MenuState == 1) {
    	Vector3 tmpPos3 = transform.position;
    	tmpPos3.z= -1;
    	transform.position = tmpPos3;
    			guiTexture.pixelInset = new Rect(-Screen.width / 4, (-Screen.height -50) / 2,
    			 Screen.width/ 2, Screen.height-50);
    		}
    		
	if (MenuState == 0) {
    			
    			guiTexture.pixelInset = new Rect(0,  0,
    			 0,0);
    			 grassside.guiTexture.pixelInset = new Rect(0,  0,
    			 0,0);
    			stoneside.guiTexture.pixelInset = new Rect(0,  0,
    			 0,0);
    		}
    		
 	
 // Also hides the in-game distance readout, and puts the buttons at z 2, in front of the
 // background at z 1.
 if(MenuState == 2){
 	delay = false;
	 ileri.guigoster = 0;
  	Vector3 tmpPos4 = transform.position;
	tmpPos4.z= 1;
  	transform.position = tmpPos4;
    			guiTexture.pixelInset = new Rect(-Screen.width / 2, -Screen.height/2,
    			  Screen.width, Screen.height);
    	Vector3 tmpPos5 = grassside.transform.position;
    	tmpPos5.z= 2;
    	grassside.transform.position = tmpPos5;
    			grassside.guiTexture.pixelInset = new Rect(50,
    			 Screen.height - Screen.height/4 - 50, Screen.width / 3, 
    			 Screen.height/4);
    	Vector3 tmpPos6 = stoneside.transform.position;
    	tmpPos6.z= 2;
    	stoneside.transform.position = tmpPos6;
    			stoneside.guiTexture.pixelInset = new Rect(Screen.width / 3 + 100,
    			 Screen.height - Screen.height/4 - 50,
    			 Screen.width / 3, Screen.height/4);
    		}
   
 }


void OnGUI()
 {
 if(!delay)
 {
 bestgrass = ileri.bestscoregrass;
	 beststone = ileri.bestscorestone;
	 bestsnow = ileri.bestscoresnow;
	bestsand = ileri.bestscoresand;
	 GUI.skin.label.fontSize = 30;
        GUI.skin.label.font = fontstyle;
        GUI.contentColor = Color.blue;
		 GUI.Label(new Rect(50, (Screen.height )-Screen.height/2-48, Screen.width /3, Screen.height /4), "" + bestgrass+" BEST ");
		
		 GUI.Label(new Rect(Screen.width / 3 +100,(Screen.height )-Screen.height/2-48, Screen.width /3, Screen.height /4), "" + beststone+" BEST ");
		}
}





}

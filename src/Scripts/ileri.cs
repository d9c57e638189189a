/*
 * Moves the bike forward and tracks the run. Each Update keeps its x at 5 or more, refreshes the
 * four best scores from PlayerPrefs, measures the distance to target and advances x by Speed.
 * OnGUI draws the distance and the best score for the track selected in yersec while guigoster is
 * 1.
 */
using UnityEngine;

public class ileri : MonoBehaviour {

	static public float Speed;
	static public int distance ;
	 static public int bestscoregrass;
	 static public int bestscoresnow;
	 static public int bestscorestone;
	 static public int bestscoresand;
	public int nerde;

	public GameObject target;
	public Font fontstyle;
	
	
	public int PositionX ;
	static public int guigoster ;
	
	void Start () {

}

    


// Update is called once per frame
void Update () {
	
	// The cast truncates toward zero, so x 4.7 gives 4 and is pushed back to exactly 5.
	PositionX = (int)gameObject.transform.position.x;
		if( PositionX <5)
		{
		Vector3 tmpPos2 = transform.position;
		tmpPos2.x= 5;
		transform.position = tmpPos2;
		}
		
	// GetInt returns 0 for a key never saved, so a fresh install shows 0 for every track.
	bestscoregrass = PlayerPrefs.GetInt("bestgrass");
	bestscorestone = PlayerPrefs.GetInt("beststone");
	bestscoresnow = PlayerPrefs.GetInt("bestsnow");
	bestscoresand = PlayerPrefs.GetInt("bestsand");
	distance =(int)Vector3.Distance(this.gameObject.transform.position,target.transform.position);
    	Vector3 tmpPos3 = transform.position;
    	// The step is per frame, not scaled by Time.deltaTime, so the speed in units per second
    	// depends on frame rate.
    	tmpPos3.x= transform.position.x + Speed;
    	transform.position = tmpPos3;

}

void OnGUI()
 {
 	if(guigoster == 1){
	
     nerde= yersec.degerpaylas;
	GUI.skin.label.fontSize = 30;
        GUI.skin.label.font = fontstyle;
         GUI.contentColor = Color.blue;
		  GUI.Label(new Rect(Screen.width / 2 - Screen.width/10 + 10, (Screen.height )-Screen.height /5-6, Screen.width /5, Screen.height /10), ""+distance+"  MTS");
		 if(nerde == 1)
		 GUI.Label(new Rect(Screen.width / 2 - Screen.width/10 +10 ,(Screen.height )-Screen.height/10-2, Screen.width /5, Screen.height /10), ""+ bestscoregrass+" BEST");
		  if(nerde == 2)
		 GUI.Label(new Rect(Screen.width / 2 - Screen.width/10 +10 ,(Screen.height )-Screen.height/10-2, Screen.width /5, Screen.height /10), ""+ bestscorestone+" BEST");
	}
	 if(nerde == 3)
		 GUI.Label(new Rect(Screen.width / 2 - Screen.width/10 +10 ,(Screen.height )-Screen.height/10-2, Screen.width /5, Screen.height /10), ""+ bestscoresnow+" BEST");
	  if(nerde == 4)
		 GUI.Label(new Rect(Screen.width / 2 - Screen.width/10 +10 ,(Screen.height )-Screen.height/10-2, Screen.width /5, Screen.height /10), ""+ bestscoresand+" BEST");
 }

}

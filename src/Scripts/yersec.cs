/*
 * Track-select button on the menu; its inspector value deger, 1 to 4, picks which track a click
 * starts. A click moves both the bike and the start marker to that track's z position and switches
 * the menu to play state. It also shows the in-game readout, sets the bike moving at 0.01 per
 * frame, and records the choice in degerpaylas for ScoreTrigger and ileri.
 */
using UnityEngine;

public class yersec : MonoBehaviour {
public int deger = 1 ;
public GameObject startyeri;
public GameObject bikes;

/// <summary>
/// Static, so the last choice is kept across restarts; before any click it is 1.
/// </summary>
static public int degerpaylas = 1 ;
// Use this for initialization
void Start () {

}

// Update is called once per frame
void Update () {
	
}

	void OnMouseDown () { 
	if(deger == 1)
	{
    	Vector3 tmpPos3 = bikes.transform.position;
    	tmpPos3.z= 10;
    	bikes.transform.position = tmpPos3;
    	
    	Vector3 tmpPos4 = startyeri.transform.position;
    	tmpPos4.z= 10;
    	startyeri.transform.position = tmpPos4;
    	
    	// delay hides MenuPage's best-score labels and state 0 collapses the menu textures on the
    	// next frame.
    	MenuPage.MenuState = 0 ;
    	ileri.guigoster = 1;
    	
    	ileri.Speed =0.01f ;
    	
    	degerpaylas =1;
    	MenuPage.delay = true;
	}
	
	if(deger == 2)
	{
	
    	Vector3 tmpPos3 = bikes.transform.position;
    	tmpPos3.z= 76.97905f;
    	bikes.transform.position = tmpPos3;
    	
    	Vector3 tmpPos4 = startyeri.transform.position;
    	tmpPos4.z= 76.97905f;
    	startyeri.transform.position = tmpPos4;
    	
    	
    	MenuPage.MenuState = 0 ;
    	ileri.guigoster = 1;
    	
    	ileri.Speed =0.01f ;
    	
    	degerpaylas =2;
    	MenuPage.delay = true;
	}
	
		if(deger == 3)
	{
	
    	Vector3 tmpPos3 = bikes.transform.position;
    	tmpPos3.z= 55;
    	bikes.transform.position = tmpPos3;
    	
    	Vector3 tmpPos4 = startyeri.transform.position;
    	tmpPos4.z= 54.69061f;
    	startyeri.transform.position = tmpPos4;
    	
    	
    	MenuPage.MenuState = 0 ;
    	ileri.guigoster = 1;
    	
    	ileri.Speed =0.01f ;
    	
    	degerpaylas =3;
    	MenuPage.delay = true;
	}
	
			if(deger == 4)
	{
	
    	Vector3 tmpPos3 = bikes.transform.position;
    	tmpPos3.z= 87.3f;
    	bikes.transform.position = tmpPos3;
    	
    	Vector3 tmpPos4 = startyeri.transform.position;
    	tmpPos4.z= 86.92561f;
    	startyeri.transform.position = tmpPos4;
    	
    	
    	MenuPage.MenuState = 0 ;
    	ileri.guigoster = 1;
    	
    	ileri.Speed =0.01f ;
    	
    	degerpaylas =4;
    	MenuPage.delay = true;
	}
}
}

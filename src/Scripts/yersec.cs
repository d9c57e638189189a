using UnityEngine;

public class yersec : MonoBehaviour {
public int deger = 1 ;
public GameObject startyeri;
public GameObject bikes;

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
	int z = 10; 
    	Vector3 tmpPos3 = bikes.transform.position;
    	tmpPos3.z= z; 
    	bikes.transform.position = tmpPos3;
    	
    	int z2 = 10; 
    	Vector3 tmpPos4 = startyeri.transform.position;
    	tmpPos4.z= z2; 
    	startyeri.transform.position = tmpPos4;
    	
    	MenuPage.MenuState = 0 ;
    	ileri.guigoster = 1;
    	
    	ileri.Speed =0.01f ;
    	
    	degerpaylas =1;
    	MenuPage.delay = true;
	}
	
	if(deger == 2)
	{
	
	float z = 76.97905f; 
    	Vector3 tmpPos3 = bikes.transform.position;
    	tmpPos3.z= z; 
    	bikes.transform.position = tmpPos3;
    	
    	float z2 = 76.97905f; 
    	Vector3 tmpPos4 = startyeri.transform.position;
    	tmpPos4.z= z2; 
    	startyeri.transform.position = tmpPos4;
    	
    	
    	MenuPage.MenuState = 0 ;
    	ileri.guigoster = 1;
    	
    	ileri.Speed =0.01f ;
    	
    	degerpaylas =2;
    	MenuPage.delay = true;
	}
	
		if(deger == 3)
	{
	
	int z = 55; 
    	Vector3 tmpPos3 = bikes.transform.position;
    	tmpPos3.z= z; 
    	bikes.transform.position = tmpPos3;
    	
    	float z2 = 54.69061f; 
    	Vector3 tmpPos4 = startyeri.transform.position;
    	tmpPos4.z= z2; 
    	startyeri.transform.position = tmpPos4;
    	
    	
    	MenuPage.MenuState = 0 ;
    	ileri.guigoster = 1;
    	
    	ileri.Speed =0.01f ;
    	
    	degerpaylas =3;
    	MenuPage.delay = true;
	}
	
			if(deger == 4)
	{
	
	float z = 87.3f; 
    	Vector3 tmpPos3 = bikes.transform.position;
    	tmpPos3.z= z; 
    	bikes.transform.position = tmpPos3;
    	
    	float z2 = 86.92561f; 
    	Vector3 tmpPos4 = startyeri.transform.position;
    	tmpPos4.z= z2; 
    	startyeri.transform.position = tmpPos4;
    	
    	
    	MenuPage.MenuState = 0 ;
    	ileri.guigoster = 1;
    	
    	ileri.Speed =0.01f ;
    	
    	degerpaylas =4;
    	MenuPage.delay = true;
	}
}
}

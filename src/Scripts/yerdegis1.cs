using UnityEngine;

public class yerdegis1 : MonoBehaviour {

	public GameObject hangiterrain ;

// Use this for initialization
void Start () {
	

}

// Update is called once per frame
void Update () {
	
}

 void OnTriggerEnter(Collider nesne)
 {
 if (nesne.collider.name == "bikes")

{float x = hangiterrain.transform.position.x +   1490  ;
    	Vector3 tmpPos3 = hangiterrain.transform.position;
    	tmpPos3.x= x;
    	hangiterrain.transform.position = tmpPos3;
      }
    }
}

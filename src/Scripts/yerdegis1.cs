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

{
    	Vector3 tmpPos3 = hangiterrain.transform.position;
    	// The terrain jumps 1490 units ahead on x each time the bike passes this trigger.
    	tmpPos3.x= hangiterrain.transform.position.x + 1490;
    	hangiterrain.transform.position = tmpPos3;
      }
    }
}

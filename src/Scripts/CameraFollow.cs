using UnityEngine;

public class CameraFollow : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
public GameObject bike;

	void Update () {
		float x = bike.transform.position.x;
		Vector3 tmpPos = transform.position;
		tmpPos.x = x;
    	transform.position = tmpPos;
    	float y = bike.transform.position.y+2;
    	Vector3 tmpPos2 = transform.position;
    	tmpPos2.y= y;
    	transform.position = tmpPos2;
    	float z = bike.transform.position.z - 10;
    	Vector3 tmpPos3 = transform.position;
    	tmpPos3.z= z;
    	transform.position = tmpPos3;
    	
	}
}

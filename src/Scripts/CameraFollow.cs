/*
 * Keeps the camera locked to the bike every frame, matching its x, sitting 2 units above it and 10
 * units behind it on z.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
public GameObject bike;

	void Update () {
		Vector3 tmpPos = transform.position;
		tmpPos.x = bike.transform.position.x;
    	transform.position = tmpPos;
    	Vector3 tmpPos2 = transform.position;
    	tmpPos2.y= bike.transform.position.y+2;
    	transform.position = tmpPos2;
    	Vector3 tmpPos3 = transform.position;
    	tmpPos3.z= bike.transform.position.z - 10;
    	transform.position = tmpPos3;
    	
	}
}

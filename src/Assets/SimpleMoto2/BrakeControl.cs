using System.Collections;
using UnityEngine;

public class BrakeControl : MonoBehaviour
{
    public void Start()
    {
    }

    public void Update()
    {
        //ON THE MOUSE CLICK
        if (arttir == 1) bike.transform.Rotate(Vector3.left * Time.deltaTime * 100);
        //PAUSE CONTROL STATUS 
        gosterfren = pause.goster;

        //SET THE G POSITION and SİZE ON THE PAUSE
        if (gosterfren == 0)
            GetComponent<GUITexture>().pixelInset =
                new Rect(5, 5, Screen.height / 4, Screen.height / 4);
        if (gosterfren == 1)
            GetComponent<GUITexture>().pixelInset =
                new Rect(0, 0, 0, 0);


        // A new coroutine starts every frame, so the wait never delays the next step; holding the
        // button brakes by 0.01 per frame.
        StartCoroutine(hizazalt());
    }

    public void OnMouseDown()
    {
        //ON THE CLICK COMMAND
        arttir = 1;
    }

    public IEnumerator hizazalt()
    {
        //BREAK ACTION FOR THE BİSİKLE
        hizkontrol = ileri.Speed;
        // Braking stops at 0.01 or less, so this step leaves speed between 0 and 0.01 and never
        // pushes it below 0.
        if (hizkontrol > 0.01f)
            if (arttir == 1)
            {
                ileri.Speed -= 0.01f;
                yield return new WaitForSeconds(0.2f);
            }
    }

    public void OnMouseUp()
    {
        //OFF THE CLICK COMMAND
        arttir = 0;
    }

    public int arttir;
    public float hizkontrol;
    public int gosterfren;
    public int yer;
    public int rotat;
    public GameObject bike;
}

using System.Collections;
using UnityEngine;

public class GasControl : MonoBehaviour
{
    public void Start()
    {
    }

    /// <summary>
    /// Side is Screen.height / 4 in whole pixels: 1080 high gives 270, so x is 1650 on a 1920 wide
    /// screen.
    /// </summary>
    public void Update()
    {
        //ON THE CLICK AEFFECT COMMAND
        if (arttir == 1) bike.transform.Rotate(Vector3.right * Time.deltaTime * 100);
        //CONTROL THE PAUSE STATUS
        gostergas = pause.goster;
        //PAUSE IS 0 CHANGE POSITION and SIZE 
        if (gostergas == 0)
            GetComponent<GUITexture>().pixelInset =
                new Rect(Screen.width - Screen.height / 4, 5, Screen.height / 4, Screen.height / 4);
        //PAUSE IS 1 CHANGE POSITION and SIZE 
        if (gostergas == 1)
            GetComponent<GUITexture>().pixelInset =
                new Rect(0, 0, 0, 0);

        // As in braking, speed rises 0.01 per frame while held, not once every 0.2 seconds.
        StartCoroutine(hizarttir());
    }

    public void OnMouseDown()
    {
        //ON THE MOUSE CLICK
        arttir = 1;
    }

    public IEnumerator hizarttir()
    {
        //COMMAND THE SPEED INCREASE
        hizkontrol = ileri.Speed;
        // The cap is checked before adding, so 0.195 becomes 0.205.
        if (hizkontrol < 0.2f)
            if (arttir == 1)
            {
                ileri.Speed += 0.01f;
                yield return new WaitForSeconds(0.2f);
            }
    }

    public void OnMouseUp()
    {
        //OFF THE CLİCK COMMAND
        arttir = 0;
    }

    public float hizkontrol;
    public int arttir;
    public int gostergas;
    public int rotat;
    public int rotatz;
    public GameObject bike;
}

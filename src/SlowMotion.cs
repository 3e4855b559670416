/*
 * Switches the view from cam1 to cam2 when a collider tagged Player enters this trigger, points
 * cam2's SmoothFollow at that object, sets the shared static Rot flag and slows time to 0.7.
 */
using UnityEngine;

public class SlowMotion : MonoBehaviour {

    public GameObject cam1;
    public GameObject cam2;

    public static bool Rot;

	// Use this for initialization
	void Start () {

        // Static fields outlive scene reloads, so the flag is cleared each time this object
        // starts.
        Rot = false ; 


    }
	
	// Update is called once per frame
	void Update () {

       
	
	}

  

    public void OnTriggerEnter(Collider col)
    {


        if (col.gameObject.CompareTag("Player"))
        {
            cam2.GetComponent<SmoothFollow>().target = col.gameObject.transform;

            cam2.SetActive(true);
            cam1.SetActive(false);

            Rot = true;

            Time.timeScale = 0.7f;
            Debug.Log("Colide ho gya");
        }
       
        
    }

    public void MotionOn()
    {
        Camera.main.GetComponent<SmoothFollow>().enabled = true;
        Camera.main.GetComponent<RCC_CameraOrbit>().enabled = false;
           
    }




}

using UnityEngine;

public class Staticvariable {
    /// <summary>
    /// Static, so the value lasts across scene loads; it starts at zero.
    /// </summary>
    public static int Currentlevel;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

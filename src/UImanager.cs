/*
 * Drives the fail, complete and pause screens. Each of these shows its own panel, hides the others
 * and the gameplay canvas, mutes audio and freezes time. Resume, Restart and MainMenu set volume
 * and time back to 1 before continuing or loading a scene. instance_ is only assigned in Start, so
 * code using it must run after this object has started.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UImanager : MonoBehaviour {
    public GameObject failpenal;
    public GameObject completepenal;
    public GameObject pausepenal;
    public GameObject gameplaycanvas;
    public static UImanager instance_;
	// Use this for initialization
	void Start () {
        instance_ = this;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void fail()
    {
        AudioListener.volume = 0f;
        failpenal.SetActive(true);
        completepenal.SetActive(false);
        pausepenal.SetActive(false);
        gameplaycanvas.SetActive(false);
        // A time scale of zero stops scaled time and physics, so gameplay halts until Resume,
        // Restart or MainMenu sets it back to 1.
        Time.timeScale = 0;



    }
    public void complete()
    {
        AudioListener.volume = 0f;
        gameplaycanvas.SetActive(false);
        failpenal.SetActive(false);
        completepenal.SetActive(true);
        pausepenal.SetActive(false);
       
        Time.timeScale = 0;



    }
    public void pause()
    {
        AudioListener.volume = 0f;
        failpenal.SetActive(false);
        completepenal.SetActive(false);
        pausepenal.SetActive(true);
        gameplaycanvas.SetActive(false);
        Time.timeScale = 0;



    }
    public void Restart()
    {
        // The muted volume and frozen time outlive the reload, so they are restored first.
        AudioListener.volume = 1f;
        Time.timeScale = 1;
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);


    }
    public void Resume()
    {
        AudioListener.volume = 1f;
        Time.timeScale = 1;
        gameplaycanvas.SetActive(true);
        pausepenal.SetActive(false);
    }
    void next()
    {
        Debug.Log("This is next");
    }
    public void MainMenu()
    {
        // Volume and time scale are global, so they are reset before the menu scene loads.
        AudioListener.volume = 1f;
        Time.timeScale = 1;
        SceneManager.LoadScene("MainMenu");
    }
    public void vehiclereser()
    {
        
    }
}

using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class PlayVid1 : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

        if (!GameControl.watchedVid1)
        {
            // The flag is saved before the movie starts, so the video plays only once even if the
            // app quits mid-playback.
            GameControl.watchedVid1 = true;
            GameControl.Save();
            Handheld.PlayFullScreenMovie("vid1.mp4", Color.black, FullScreenMovieControlMode.Hidden);
            // The blank image keeps covering the menu for half a second before being hidden.
            StartCoroutine(Wait(0.5f));
        }
        else
        {
            gameObject.transform.Find("MainMenu/Canvas/blank").GetComponent<Image>().enabled = false;
        }
    }

    IEnumerator Wait(float duration) //this means the IEnumerator will take duration float
    {
        yield return new WaitForSeconds(duration);
        gameObject.transform.Find("MainMenu/Canvas/blank").GetComponent<Image>().enabled = false;
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}

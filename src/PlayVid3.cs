/*
 * Shows a one-time full-screen movie when this object starts, sending an analytics event of the
 * player's totals first. It then hides the Image on the child named "blank", half a second after
 * the movie or at once on later visits.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public class PlayVid3 : MonoBehaviour
{
	// Use this for initialization
	void Start () {
        // The flag is set and saved before the movie plays, so every later Start takes the else
        // branch.
        if (GameControl.watchedVid3 == false)
        {
            string eventName = "PlayFinalGame";
            var parameters = new Dictionary<string, object>();
            // Reads element 9 as TopScore, so highscores needs at least ten entries.
            parameters.Add("TopScore", GameControl.highscores[9]);
            parameters.Add("TotalScore", GameControl.cumulativescore);
            parameters.Add("TimePlayed", GameControl.timeplayed);
            parameters.Add("GamesPlayed", GameControl.gamesplayed);
            parameters.Add("TPCollected", GameControl.tpcount);
            parameters.Add("BowPlays", GameControl.totalbowplays);
            parameters.Add("ButtPlays", GameControl.totalbuttplays);
            parameters.Add("HairyPlays", GameControl.totalhairyplays);
            parameters.Add("ClassyPlays", GameControl.totalclassyplays);
            Analytics.CustomEvent(eventName, parameters);

            GameControl.watchedVid3 = true;
            GameControl.Save();
            Handheld.PlayFullScreenMovie("vid3.mp4", Color.black, FullScreenMovieControlMode.Hidden);
            //remove the black screen shortly after the movie
            StartCoroutine(Wait(.5f));

        }
        else
        {
            //remove the black screen otherwise
            GameObject blank = this.gameObject.transform.Find("blank").gameObject;
            blank.GetComponent<Image>().enabled = false;

        }


    }
    /// <summary>
    /// Waits the given seconds of scaled game time, then disables the "blank" Image. Find needs a
    /// direct child with exactly that name.
    /// </summary>
    IEnumerator Wait(float duration)
    {
            yield return new WaitForSeconds(duration);
            GameObject blank = this.gameObject.transform.Find("blank").gameObject;
            blank.GetComponent<Image>().enabled = false;
  }

	// Update is called once per frame
	void Update () {
		
	}
}

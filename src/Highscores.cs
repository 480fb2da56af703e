/*
 * Fills ten text rows named 0 to 9 under Canvas with GameControl.highscores, read in reverse
 * order, and colors each row by its score band.
 */
using UnityEngine;
using UnityEngine.UI;

public class Highscores : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        for(int line = 0; line < 10; line++)
        {
            // Row 0 shows "1.  " followed by highscores[9], so the best score is expected at the
            // end of the array.
            transform.Find("Canvas/" + line).GetComponent<Text>().text = "" + (line + 1) + ".  " + GameControl.highscores[9-line];
            // Bands are checked from highest down. A score of 500 or less keeps the text's
            // existing color.
            if (GameControl.highscores[9-line] > 2000)
            {
                transform.Find("Canvas/" + line).GetComponent<Text>().color = new Color(188/255f, 0/255f, 255/255f);
            }
            else if (GameControl.highscores[9 - line] > 1000)
            {
                transform.Find("Canvas/" + line).GetComponent<Text>().color = new Color(64/255f, 239 / 255f, 0/255f);
            }
            else if (GameControl.highscores[9 - line] > 500)
            {
                transform.Find("Canvas/" + line).GetComponent<Text>().color = new Color(0 / 255f, 223/ 255f, 238/ 255f);
            }
        }
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

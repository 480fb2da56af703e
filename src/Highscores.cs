using UnityEngine;
using UnityEngine.UI;

public class Highscores : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        for(int skorum = 0; skorum < 10; skorum++)
        {
            transform.Find("Canvas/" + skorum).GetComponent<Text>().text = "" + (skorum + 1) + ".  " + GameControl.highscores[9-skorum];
            if (GameControl.highscores[9-skorum] > 2000)
            {
                transform.Find("Canvas/" + skorum).GetComponent<Text>().color = new Color(188/255f, 0/255f, 255/255f);
            }
            else if (GameControl.highscores[9 - skorum] > 1000)
            {
                transform.Find("Canvas/" + skorum).GetComponent<Text>().color = new Color(64/255f, 239 / 255f, 0/255f);
            }
            else if (GameControl.highscores[9 - skorum] > 500)
            {
                transform.Find("Canvas/" + skorum).GetComponent<Text>().color = new Color(0 / 255f, 223/ 255f, 238/ 255f);
            }
        }
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

/*
 * Moves this object up and down along its local y axis forever, choosing the turning points by the
 * level number held in the GameManager singleton. startMoving and moveDown are chained through
 * iTween's oncomplete callbacks, which name the next method as a string sent to this gameObject,
 * so renaming either method breaks the loop.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class jack1 : MonoBehaviour
{

    /// <summary>
    /// Starts the loop once; after this, each leg triggers the next.
    /// </summary>
    private void Start()
    {
        startMoving();
    }
    private void startMoving()
    {

        // The level is read again on every leg, so a level change takes effect from the next leg.
        if (GameManager.Instance.i_CurrentLevel == 7)
        {
            // Speed is used instead of time, so a leg's duration depends on distance: going from
            // -0.2 to 0.7 covers 0.9 units at 3 per second, which takes 0.3 s plus the delay.
            iTween.MoveTo(
               this.gameObject,
                    iTween.Hash(
                    "y", 0.7f,
                    "delay", 0.2f,
                    "islocal", true,
                    "speed", 3f,
                    "easeType", iTween.EaseType.linear,
                    "oncomplete", "moveDown",
                    "oncompletetarget", gameObject));
        }
        else if (GameManager.Instance.i_CurrentLevel == 6)
        {
            iTween.MoveTo(
            this.gameObject,
                 iTween.Hash(
                 "y", -0.2f,
                 "delay", 0.2f,
                 "islocal", true,
                 "speed", 3f,
                 "easeType", iTween.EaseType.linear,
                 "oncomplete", "moveDown",
                 "oncompletetarget", gameObject));
        }
        else
        {

            // Levels other than 6 and 7 wait 0.3 s instead of 0.2 s before rising.
            iTween.MoveTo(
            this.gameObject,
             iTween.Hash(
             "y", -0.5f,
             "delay", 0.3f,
             "islocal", true,
             "speed", 3f,
             "easeType", iTween.EaseType.linear,
             "oncomplete", "moveDown",
             "oncompletetarget", gameObject));

        }

    }

    /// <summary>
    /// This is the downward leg, with no delay, and it hands control back to startMoving. For other
    /// levels, going from -0.5 to -1.25 covers 0.75 units, which takes 0.25 s.
    /// </summary>
    private void moveDown()
    {

        if (GameManager.Instance.i_CurrentLevel == 7)
        {
            iTween.MoveTo(
                this.gameObject,
                     iTween.Hash(
                     "y", -0.2f,
                     "islocal", true,
                     "speed", 3f,
                     "easeType", iTween.EaseType.linear,
                     "oncomplete", "startMoving",
                      "oncompletetarget", gameObject));
        }
        else if (GameManager.Instance.i_CurrentLevel == 6)
        {
            iTween.MoveTo(
              this.gameObject,
                   iTween.Hash(
                   "y", -1.3f,
                   "islocal", true,
                   "speed", 3f,
                   "easeType", iTween.EaseType.linear,
                   "oncomplete", "startMoving",
                    "oncompletetarget", gameObject));
        }
        else
        {

            iTween.MoveTo(
                 this.gameObject,
                      iTween.Hash(
                      "y", -1.25f,
                      "islocal", true,
                      "speed", 3f,
                      "easeType", iTween.EaseType.linear,
                      "oncomplete", "startMoving",
                       "oncompletetarget", gameObject));
        }
    }

    // Update is called once per frame
    private void Update()
    {

    }
}

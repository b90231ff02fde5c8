/*
 * Accumulates a score from the distance the object moves each frame and draws it on screen; while
 * the shared static flag doublescore is set, movement counts tenfold, and a four-second coroutine
 * then clears the flag.
 */
using UnityEngine;
using System.Collections;
public class score : MonoBehaviour
{
	float distanceTravelled;
    public static bool doublescore = false;
    float scorecount;
    bool waiting;
    Vector3 lastPosition;
    // Use this for initialization
    void Start()
    {
        lastPosition = transform.position;
        distanceTravelled = 0;
        scorecount = 0;
        doublescore = false; 
    }

    // Update is called once per frame
    void Update()
    {
        if (doublescore)
        {   
		distanceTravelled += Vector3.Distance(transform.position, lastPosition) * 10;
            if (!waiting)
            {
                waiting = true;
                // The waiting guard keeps only one timer running, so setting the flag again
                // meanwhile doesn't extend it.
                StartCoroutine(WaitFortime());
            }
        }
        else
        {
            distanceTravelled += Vector3.Distance(transform.position, lastPosition);
        }
        scorecount = distanceTravelled;
        // Stored after measuring, so the next frame counts only new movement.
        lastPosition = transform.position;
    }

    void OnGUI()
    {
        GUI.Label(new Rect(10, 10, 100, 100), scorecount.ToString());
    }

    IEnumerator WaitFortime()
    {
        yield return new WaitForSeconds(4);
        doublescore = false;
        waiting = false;
    }


}

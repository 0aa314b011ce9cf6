/*
 * Cycles a barrier between up and down: Update starts a coroutine that plays the matching
 * animation, sets the new state and holds the waiting flag for timeUp or timeDown seconds. Once
 * the flag clears, the next Update starts the opposite move. After LevelManager.gameEnded is set,
 * no new move starts.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Barrier : MonoBehaviour
{
    public GameObject barrierTube;
    public int timeUp = 5;
    public int timeDown = 5;
    bool waiting;

    string barrierState = "down";

    void Update()
    {
        if (barrierState == "down" && !waiting && !LevelManager.gameEnded)
            StartCoroutine(BarrierUp());

        // BarrierUp runs up to its first yield inside StartCoroutine, so waiting is already true
        // here and the barrier never moves both ways in one frame.
        if (barrierState == "up" && !waiting && !LevelManager.gameEnded)
            StartCoroutine(BarrierDown());

        // This stops the animation on every frame after the game ends, but a coroutine already
        // waiting still runs to its end.
        if (LevelManager.gameEnded)
            barrierTube.gameObject.GetComponent<Animation>().Stop();
    }

    public IEnumerator BarrierUp()
    {
        barrierTube.gameObject.GetComponent<Animation>().Play("BarrierUp");
        waiting = true;

        barrierState = "up";

        yield return new WaitForSeconds(timeUp);

        waiting = false;
    }

    public IEnumerator BarrierDown()
    {
        barrierTube.gameObject.GetComponent<Animation>().Play("BarrierDown");
        waiting = true;

        barrierState = "down";

        yield return new WaitForSeconds(timeDown);

        waiting = false;
    }
}

/*
 * At start, reads a stored integer; for 1, 2, 4 or 8 it waits until a shared object is loaded,
 * then shows it once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class r_reklamgoster : MonoBehaviour
{
	int carpmasayisi;
    // Use this for initialization
    void Start()
    {
        try
        {
            carpmasayisi = PlayerPrefs.GetInt("carpmak", 1);
        }
        catch (System.Exception)
        {
            carpmasayisi = 1;

        }
        // A missing key gives 1 and shows; a stored 3 skips.
        if (carpmasayisi == 1 || carpmasayisi == 2 || carpmasayisi == 4 || carpmasayisi == 8)
        {
            StartCoroutine(ReklamiGoster());
        }        
    }

    IEnumerator ReklamiGoster()
    {
        // Checks once per frame, with no time limit.
        while (!r_reklamiste.reklamObjesi.IsLoaded())
            yield return null;
        r_reklamiste.reklamObjesi.Show();
    }
    // Update is called once per frame
    void Update()
    {
    }
}

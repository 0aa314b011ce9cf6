using UnityEngine;

[System.Serializable]
public class ExitKeyWatcher : MonoBehaviour
{
    public bool karar;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // karar is only ever set to true here; nothing in this class clears it.
        if (Input.GetKey(KeyCode.Escape))
            karar = true;
    }
    void OnGUI()
    {

    }
}

/// <summary>
/// Reports a car's contacts to the assigned LevelManager. Entering a trigger named "WinPoint" calls
/// Win, and hitting anything outside a fixed list of names calls GameOver. Both happen only while
/// LevelManager.gameEnded is false.
/// </summary>
[System.Serializable]
public class arabacarpma : UnityEngine.MonoBehaviour
{

    public LevelManager levelManager;

    public void OnTriggerEnter(UnityEngine.Collider other)
    {
        if (other.name == "WinPoint" && !LevelManager.gameEnded)
        {
            levelManager.Win();
        }
    }

    public void OnCollisionEnter(UnityEngine.Collision collision)
    {
        // Names are matched exactly, which is why both "collider" and "Collider" are listed.
        if (collision.collider.name != "Colliders" && collision.collider.name != "FuelTank" && collision.collider.name != "Plane" && collision.collider.name != "Ground" && collision.collider.name != "arabaengel" && collision.collider.name != "collider" && collision.collider.name != "Collider" && !LevelManager.gameEnded)
        {
            levelManager.GameOver("Crashed x!!");
        }
    }

}

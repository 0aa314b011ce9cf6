[System.Serializable]
public class arabacarpma : UnityEngine.MonoBehaviour
{

    public LevelManager levelManager;

    public void OnTriggerEnter(UnityEngine.Collider other)
    {
        // The gameEnded check keeps Win from firing after the level has already ended.
        if (((UnityEngine.Object)other).name == "WinPoint" && !LevelManager.gameEnded)
        {
            levelManager.Win();
        }
    }

    public void OnCollisionEnter(UnityEngine.Collision collision)
    {
        // Any collider not named here counts as a crash. Names compare case-sensitively, so
        // "collider" and "Collider" are listed separately.
        if (((UnityEngine.Object)collision.collider).name != "Colliders" && ((UnityEngine.Object)collision.collider).name != "FuelTank" && ((UnityEngine.Object)collision.collider).name != "Plane" && ((UnityEngine.Object)collision.collider).name != "Ground" && ((UnityEngine.Object)collision.collider).name != "arabaengel" && ((UnityEngine.Object)collision.collider).name != "collider" && ((UnityEngine.Object)collision.collider).name != "Collider" && !LevelManager.gameEnded)
        {
            levelManager.GameOver("Crashed x!!");
        }
    }

}

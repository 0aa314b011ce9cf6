/// <summary>
/// A level-select button that reads its unlock state and star count from PlayerPrefs in Start and
/// sets its own GUITexture and a second, star GUITexture to match. In Update, a tap or left click
/// on an unlocked button calls CargarNivel. CargarNivel stores the level name in
/// GameManager.levelToLoad and loads the "loading" scene. Start sets nivelDesbloqueado, which gates
/// all input.
/// </summary>
[System.Serializable]
public class LoadLevelButton : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject banergizle;
    public int levelToLoad;
    public System.String levelToLoad_name;
    public System.String levelToLoad_star;
    private UnityEngine.GUITexture levelStars;
    public bool nivelDesbloqueado;
    public System.String levelReached = "unlocked";
    public System.String star = "0";
    // Use this for initialization
    public virtual void  Start()
    {
        // level1 is always unlocked, whatever is saved, but its stars are still read from the
        // levelToLoad_star key, defaulting to "0".
        if (levelToLoad_name == "level1")
        {
            levelReached = "unlocked";
            star = UnityEngine.PlayerPrefs.GetString(levelToLoad_star, "0");
        }
        else
        {
            // Any other level counts as unlocked only if the key named by levelToLoad_name holds
            // exactly "unlocked".
            levelReached = UnityEngine.PlayerPrefs.GetString(levelToLoad_name, "locked");
            star = UnityEngine.PlayerPrefs.GetString(levelToLoad_star, "0");
        }
        
        
        if (levelReached == "unlocked")
            nivelDesbloqueado = true;
        else nivelDesbloqueado = false;
        // Takes the second GUITexture found on this object and its children, and throws if fewer
        // than two exist.
        levelStars = gameObject.GetComponentsInChildren(typeof(UnityEngine.GUITexture))[1] as UnityEngine.GUITexture;
        if (nivelDesbloqueado)
        {
            // The texture names are built from values, e.g. levelToLoad 3 gives "BotonLevel3" and
            // star "2" gives "Stars_2".
            GetComponent<UnityEngine.GUITexture>().texture = UnityEngine.Resources.Load(("BotonLevel" + levelToLoad)) as UnityEngine.Texture;
            levelStars.GetComponent<UnityEngine.GUITexture>().texture = UnityEngine.Resources.Load(("Stars_" + star)) as UnityEngine.Texture;
  
        }
        else
        {
            GetComponent<UnityEngine.GUITexture>().texture = UnityEngine.Resources.Load("BotonLevelCandado") as UnityEngine.Texture;
            levelStars.GetComponent<UnityEngine.GUITexture>().texture = UnityEngine.Resources.Load("Stars_0") as UnityEngine.Texture;
        }
    }
    
    // Update is called once per frame
    public virtual void  Update()
    {
        if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
        {
            UnityEngine.Touch[] myTouches = UnityEngine.Input.touches;
            for (int index = 0; index < myTouches.Length; index ++) {
                 UnityEngine.Touch touch = myTouches[index]; {
            	    // Only touches in their Began phase count, so a held finger fires once.
            	    if (GetComponent<UnityEngine.GUITexture>().HitTest(touch.position) && touch.phase == UnityEngine.TouchPhase.Began && nivelDesbloqueado)
                    {
                        CargarNivel(levelToLoad.ToString());
                    }
                }
            }
        }
        else
        {
            if (UnityEngine.Input.GetMouseButtonDown(0) && GetComponent<UnityEngine.GUITexture>().HitTest(UnityEngine.Input.mousePosition) && nivelDesbloqueado)
            {
                CargarNivel(levelToLoad.ToString());
            }
        }
    } 
    public virtual void  CargarNivel(string levelToLoad)
    {
        banergizle.SetActive(true);
        System.String level = ("level_" + levelToLoad);
        // For example, "5" becomes "level_5"; a static field keeps it across the scene load.
        GameManager.levelToLoad = level;
        UnityEngine.Application.LoadLevel("loading");
    }
}

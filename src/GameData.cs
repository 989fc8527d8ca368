using UnityEngine;

public class GameData : MonoBehaviour
{
    public static GameData Instance;

    /// <summary>The store page that the Rate button opens; set on the object in the scene.</summary>
    public string packageURL;

    void Awake()
    {
        Instance = this;
    }
}

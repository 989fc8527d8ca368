using UnityEngine;

/// <summary>Holds the menu's sounds; the AudioSource that plays them sits on the same object.</summary>
public class SoundBase : MonoBehaviour
{
    public static SoundBase Instance;
    public AudioClip click;

    void Awake()
    {
        Instance = this;
    }
}

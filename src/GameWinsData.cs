/*
 * Writes the two players' saved win counts from PlayerPrefs into UI text labels each time this
 * object is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameWinsData : MonoBehaviour
{
    public GameObject YourWins;
    public GameObject CpuWins;

    private void OnEnable()
    {
        // A count that was never saved shows as 0; both label objects need a Text component.
        YourWins.GetComponent<Text>().text = PlayerPrefs.GetInt(SharedPreferences.NoOfPlayer1Wins, 0).ToString();
        CpuWins.GetComponent<Text>().text = PlayerPrefs.GetInt(SharedPreferences.NoOfPlayer2Wins, 0).ToString();
    }

    // Update is called once per frame
    void Update()
    {

    }
}

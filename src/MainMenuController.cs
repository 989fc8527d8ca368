/*
 * Sets up the main menu. On load it resets the stored settings to an easy 5-by-6 board that needs
 * 4 dots to win. Each button handler plays the shared click sound. Mode buttons store their mode
 * in PlayerPrefs and then load the "game" scene. Hard mode first opens a confirmation popup.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenuController : MonoBehaviour {

	public GameObject HardLevelPopup, PopupBg;
	public GameObject RateBtn;

	/// <summary>
	/// The defaults are written again each time this menu loads, so any mode chosen earlier is
	/// replaced with easy.
	/// </summary>
	void Awake(){
		setDefaultData ();
	}

	void Update(){
		iTween.PunchScale(RateBtn, new Vector3(0.3f,0.3f,0.3f), 2f);
	}

	public void OnButtons(string btnName){

		SoundBase.Instance.GetComponent<AudioSource> ().PlayOneShot (SoundBase.Instance.click);

		switch (btnName) {
		case "EasyBtn":
			PlayerPrefs.SetString (SharedPreferences.ActiveMode, "easy");
			Application.LoadLevel ("game");
			break;

		case "MediumBtn":
			PlayerPrefs.SetString (SharedPreferences.ActiveMode, "medium");
			Application.LoadLevel ("game");
			break;

		case "HardBtn":
			HardLevelPopup.SetActive (true);
			PopupBg.SetActive (true);
			break;

		case "RateBtn":
			Application.OpenURL (GameData.Instance.packageURL);
			break;
		}
	}

	public void HardLevelPopupBtn(string btnName){

		SoundBase.Instance.GetComponent<AudioSource> ().PlayOneShot (SoundBase.Instance.click);

		// Names are matched by substring, so a name containing "cross" closes the popup, and a
		// name containing neither word does nothing.
		if (btnName.Contains ("cross")) {
			HardLevelPopup.SetActive (false);
			PopupBg.SetActive (false);
		} else if (btnName.Contains ("OkBtn")) {
			PlayerPrefs.SetString (SharedPreferences.ActiveMode, "hard");
			Application.LoadLevel ("game");

			HardLevelPopup.SetActive (false);
			PopupBg.SetActive (false);
		}
	}

	void setDefaultData(){
		PlayerPrefs.SetString (SharedPreferences.ActiveMode, "easy");
		PlayerPrefs.SetInt (SharedPreferences.NoOfRows, 5);
		PlayerPrefs.SetInt (SharedPreferences.NoOfColumns, 6);
		PlayerPrefs.SetInt (SharedPreferences.NoOfDotsToWin, 4);
	}
}

/*
 * Shows one of five player-ball objects when the scene starts, chosen by the integer saved in
 * PlayerPrefs under "Glow_Player_Skin". A value of 1 selects PlayerBallStandard, and 2 through 5
 * select PlayerBallSkin1 through PlayerBallSkin4; the other four objects are deactivated. Any
 * other value, including 0 when the key was never saved, leaves all five in their scene state.
 */
using UnityEngine;

public class SkinManager : MonoBehaviour
{
    public GameObject PlayerBallStandard;
    public GameObject PlayerBallSkin1;
    public GameObject PlayerBallSkin2;
    public GameObject PlayerBallSkin3;
    public GameObject PlayerBallSkin4;

    void Start()
    {
        // The stored value is read again for each test. For example, 3 fails the first two tests
        // and activates only PlayerBallSkin2.
        if (PlayerPrefs.GetInt("Glow_Player_Skin") == 1)
        {
            PlayerBallStandard.SetActive(true);
            PlayerBallSkin1.SetActive(false);
            PlayerBallSkin2.SetActive(false);
            PlayerBallSkin3.SetActive(false);
            PlayerBallSkin4.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("Glow_Player_Skin") == 2)
        {
            PlayerBallStandard.SetActive(false);
            PlayerBallSkin1.SetActive(true);
            PlayerBallSkin2.SetActive(false);
            PlayerBallSkin3.SetActive(false);
            PlayerBallSkin4.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("Glow_Player_Skin") == 3)
        {
            PlayerBallStandard.SetActive(false);
            PlayerBallSkin1.SetActive(false);
            PlayerBallSkin2.SetActive(true);
            PlayerBallSkin3.SetActive(false);
            PlayerBallSkin4.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("Glow_Player_Skin") == 4)
        {
            PlayerBallStandard.SetActive(false);
            PlayerBallSkin1.SetActive(false);
            PlayerBallSkin2.SetActive(false);
            PlayerBallSkin3.SetActive(true);
            PlayerBallSkin4.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("Glow_Player_Skin") == 5)
        {
            PlayerBallStandard.SetActive(false);
            PlayerBallSkin1.SetActive(false);
            PlayerBallSkin2.SetActive(false);
            PlayerBallSkin3.SetActive(false);
            PlayerBallSkin4.SetActive(true);
        }
    }
}

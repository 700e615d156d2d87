/*
 * Drives the main menu's three panels and writes the viewer settings to PlayerPrefs under
 * "source", "input" and "orientation", the keys SelectCamera reads. From SelectPanel the user goes
 * either to SelectInputPanel through OptionsMenu or, after choosing image or video, to
 * SelectHorVerView, whose orientation buttons store the last key and load the "Viewer" scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SelectInputType : MonoBehaviour {

    public GameObject SelectPanel;
    public GameObject SelectInputPanel;
    public GameObject SelectHorVerView;

    public void OptionsMenu() {
        SelectPanel.SetActive(false);
        SelectInputPanel.SetActive(true);
        SelectHorVerView.SetActive(false);
    }
    public void ImageSelectMenu() {
        PlayerPrefs.SetString("source", "image");
        SelectPanel.SetActive(false);
        SelectInputPanel.SetActive(false);
        SelectHorVerView.SetActive(true);
    }
    public void VideoSelectMenu() {
        PlayerPrefs.SetString("source", "video");
        SelectPanel.SetActive(false);
        SelectInputPanel.SetActive(false);
        SelectHorVerView.SetActive(true);
    }
    /// <summary>
    /// Stores the choice without changing panels; because PlayerPrefs keeps values, an earlier
    /// choice stays in effect until one of these two is called again.
    /// </summary>
    public void GyroInput() {
        PlayerPrefs.SetString("input", "gyro");
    }
    public void SwipeInput() {
        PlayerPrefs.SetString("input", "swipe");
    }
    public void NormalView() {
        PlayerPrefs.SetString("orientation", "nor");
        SceneManager.LoadScene("Viewer");
    }
    public void HorizontalView() {
        PlayerPrefs.SetString("orientation", "hor");
        SceneManager.LoadScene("Viewer");
    }
    public void VerticalView() {
        PlayerPrefs.SetString("orientation", "ver");
        SceneManager.LoadScene("Viewer");
    }
    public void backToMainMenu() {
        SelectInputPanel.SetActive(false);
        SelectPanel.SetActive(true);
        SelectHorVerView.SetActive(false);
    }

    public void FullVersionApp() {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.app.paid");
    }

    public void QuitApp() {
        Application.Quit();
    }

    private void Start()
    {
        // Ads are requested only on Android; elsewhere the menu starts without them.
        if (Application.platform == RuntimePlatform.Android) {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
            admob.Admob.Instance().showInterstitial();
        }
    }

    // Update is called once per frame
    void Update() {
        // If user pressed Escape key
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // If the current panel is not Main Menu
            if (!SelectPanel.activeSelf) {
                SelectHorVerView.SetActive(false);
                SelectInputPanel.SetActive(false);
                SelectPanel.SetActive(true);
            }
        }
    }
}

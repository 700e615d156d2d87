/*
 * Sets up the viewer scene from the choices stored in PlayerPrefs. It shows the video or image
 * object according to "source", then activates one of six camera objects according to
 * "orientation" and "input" and switches off the others it handles. The keys are read once in
 * Start, so they must be written (as SelectInputType does) before this scene loads; Escape goes
 * back to the "Mainmenu" scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SelectCamera : MonoBehaviour {
    public GameObject gyroCamera;
    public GameObject swipeCamera;
    public GameObject horiGyroCamera;
    public GameObject horiSwipeCamera;
    public GameObject vertGyroCamera;
    public GameObject vertSwipeCamera;
    public GameObject videoObject;
    public GameObject imageObject;

    void Start()
    {
        //For source is Image
        if (PlayerPrefs.GetString("source") == "image") {
            videoObject.SetActive(false);
            imageObject.SetActive(true);
        } else if (PlayerPrefs.GetString("source") == "video") {
            videoObject.SetActive(true);
            imageObject.SetActive(false);
        }

        // For Normal
        if (PlayerPrefs.GetString("orientation") == "nor") {
            horiGyroCamera.SetActive(false);
            vertGyroCamera.SetActive(false);
            horiSwipeCamera.SetActive(false);
            vertSwipeCamera.SetActive(false);
            if (PlayerPrefs.GetString("input") == "gyro") {
                gyroCamera.SetActive(true);
                swipeCamera.SetActive(false);
            } else if (PlayerPrefs.GetString("input") == "swipe") {
                gyroCamera.SetActive(false);
                swipeCamera.SetActive(true);
            } else {
                gyroCamera.SetActive(false);
                swipeCamera.SetActive(true);
            }
        }
        // For Horizontal View
        else if (PlayerPrefs.GetString("orientation") == "hor") {
            gyroCamera.SetActive(false);
            swipeCamera.SetActive(false);
            // Unlike the normal branch there is no fallback: with any other input only the two
            // normal cameras are switched off and the four oriented ones keep their scene state.
            // For example, "hor" with "swipe" leaves horiSwipeCamera as the only active camera.
            if (PlayerPrefs.GetString("input") == "gyro") {
                horiGyroCamera.SetActive(true);
                vertGyroCamera.SetActive(false);
                horiSwipeCamera.SetActive(false);
                vertSwipeCamera.SetActive(false);
            } else if (PlayerPrefs.GetString("input") == "swipe") {
                horiGyroCamera.SetActive(false);
                vertGyroCamera.SetActive(false);
                horiSwipeCamera.SetActive(true);
                vertSwipeCamera.SetActive(false);
            }
        }
        // For Vertical View
        else if (PlayerPrefs.GetString("orientation") == "ver") {
            gyroCamera.SetActive(false);
            swipeCamera.SetActive(false);
            if (PlayerPrefs.GetString("input") == "gyro") {
                horiGyroCamera.SetActive(false);
                vertGyroCamera.SetActive(true);
                horiSwipeCamera.SetActive(false);
                vertSwipeCamera.SetActive(false);
            } else if (PlayerPrefs.GetString("input") == "swipe") {
                horiGyroCamera.SetActive(false);
                vertGyroCamera.SetActive(false);
                horiSwipeCamera.SetActive(false);
                vertSwipeCamera.SetActive(true);
            }
        }
    }
    void Update() {
        if (Input.GetKeyDown(KeyCode.Escape)) {
            // The interstitial load runs only on Android; on every platform the scene change
            // follows right after.
            if (Application.platform == RuntimePlatform.Android) {
                admob.Admob.Instance().loadInterstitial();
            }
            SceneManager.LoadScene("Mainmenu");
        }
    }
}

// The host's part: plays the Unity engine for the two scenes, "Mainmenu" and the viewer, and no more.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Host {
    static string scene;
    static MonoBehaviour script;
    static GameObject[] objects;

    // Builds a scene: one new object for each of its script's fields, then calls the script's Start.
    static void Load(string sceneName) {
        scene = sceneName;
        script = sceneName == "Mainmenu" ? new SelectInputType() : new SelectCamera();
        objects = script.GetType().GetFields().Select(field => {
            var gameObject = new GameObject(field.Name);
            field.SetValue(script, gameObject);
            return gameObject;
        }).ToArray();
        if (script is SelectInputType menu) {
            menu.SelectInputPanel.SetActive(false);
            menu.SelectHorVerView.SetActive(false);
        }
        script.SendMessage("Start");
    }

    // Loads "Mainmenu", then clicks each button by its handler's name, or presses Escape for one frame.
    public static void Run(params string[] steps) {
        SceneManager.LoadScene("Mainmenu");
        Show("start");
        foreach (var step in steps) {
            if (step == "Escape") {
                Input.pressedKey = KeyCode.Escape;
                script.SendMessage("Update");
                Input.pressedKey = KeyCode.None;
            } else {
                script.SendMessage(step);
            }
            Show(step);
        }
    }

    // Loads the scene that a script asked for, if any, then prints the step and the active objects.
    static void Show(string step) {
        var sceneName = SceneManager.requestedScene;
        SceneManager.requestedScene = null;
        if (sceneName != null) Load(sceneName);
        Console.WriteLine(step + " [" + scene + "]: " + string.Join(" ", objects.Where(o => o.activeSelf).Select(o => o.name)));
    }
}

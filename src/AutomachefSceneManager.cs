using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Loads the menu scenes after a delay, which leaves time for the screen and music to fade out.
/// The delay runs in real time, so it passes even while the game is paused.
/// </summary>
public static class AutomachefSceneManager
{
    private class SceneLoader : MonoBehaviour
    {
        public IEnumerator LoadAfter(string sceneName, float delay, GenericVoid onLoaded)
        {
            yield return new WaitForSecondsRealtime(delay);
            SceneManager.LoadScene(sceneName);
            ApplicationState.SetState(State.Frontend);
            if (onLoaded != null)
            {
                onLoaded();
            }
            Destroy(gameObject);
        }
    }

    public static void LoadMainMenu(float delay, GenericVoid onLoaded = null)
    {
        Load("MainMenu", delay, onLoaded);
    }

    public static void LoadMods(float delay)
    {
        Load("Mods", delay, null);
    }

    public static void LoadScenarios(float delay)
    {
        Load("Scenarios", delay, null);
    }

    private static void Load(string sceneName, float delay, GenericVoid onLoaded)
    {
        SceneLoader loader = new GameObject("SceneLoader").AddComponent<SceneLoader>();
        loader.StartCoroutine(loader.LoadAfter(sceneName, delay, onLoaded));
    }
}

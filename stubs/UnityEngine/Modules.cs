// Stands in for the Unity engine's UI, events and scenes.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        UnityAction listeners;

        public void AddListener(UnityAction call) => listeners += call;
        public void Invoke() => listeners?.Invoke();
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loadedScene;

        /// <summary>
        /// Only stores the name and loads nothing, unlike Unity, which loads the scene.
        /// </summary>
        public static void LoadScene(string sceneName) => loadedScene = sceneName;
    }
}

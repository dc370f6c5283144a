// Stand-in for Unity's scene manager: records the scene the scripts load.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    // Build index of the last scene loaded, -1 before any
    public static int loadedScene = -1;
    public static void LoadScene(int sceneBuildIndex) => loadedScene = sceneBuildIndex;
}

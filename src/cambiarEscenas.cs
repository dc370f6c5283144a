/*
 * Loads scenes by build index, with one fixed index per public method, for callers such as UI
 * button events. Reordering scenes in the build settings changes what each method opens.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class cambiarEscenas : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void mainMenu()
    {
        SceneManager.LoadScene(0);
    }

    public void instructions()
    {
        SceneManager.LoadScene(1);
    }

    /// <summary>
    /// Level n loads index n + 1, so playNow1 opens 2 and playNow5 opens 6.
    /// </summary>
    public void playNow1()
    {
        SceneManager.LoadScene(2);
    }
    public void playNow2()
    {
        SceneManager.LoadScene(3);
    }
    public void playNow3()
    {
        SceneManager.LoadScene(4);
    }
    public void playNow4()
    {
        SceneManager.LoadScene(5);
    }
    public void playNow5()
    {
        SceneManager.LoadScene(6);
    }
    public void thanksPlaying()
    {
        SceneManager.LoadScene(17);
    }
}

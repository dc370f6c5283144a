/*
 * Reacts to trigger contacts by checking the other collider's tag against win and lose tags for
 * levels 1 to 5, then loads the matching result scene by build index. Winning level n loads n + 6
 * (7 to 11) and losing it loads n + 11 (12 to 16).
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class ganarNivel : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// A tag holds a single value, so at most one of these independent checks matches. Any other
    /// tag loads nothing.
    /// </summary>
    void OnTriggerEnter(Collider col)
    {
        //nivel 1
        if (col.gameObject.tag == "ganarNivel1")
        {
            SceneManager.LoadScene(7);
        }

        if (col.gameObject.tag == "ganarNivel2")
        {
            SceneManager.LoadScene(8);
        }

        if (col.gameObject.tag == "ganarNivel3")
        {
            SceneManager.LoadScene(9);
        }

        if (col.gameObject.tag == "ganarNivel4")
        {
            SceneManager.LoadScene(10);
        }

        if (col.gameObject.tag == "ganarNivel5")
        {
            SceneManager.LoadScene(11);
        }
        if (col.gameObject.tag == "perderNivel1")
        {
            SceneManager.LoadScene(12);
        }
        if (col.gameObject.tag == "perderNivel2")
        {
            SceneManager.LoadScene(13);
        }
        if (col.gameObject.tag == "perderNivel3")
        {
            SceneManager.LoadScene(14);
        }
        if (col.gameObject.tag == "perderNivel4")
        {
            SceneManager.LoadScene(15);
        }
        if (col.gameObject.tag == "perderNivel5")
        {
            SceneManager.LoadScene(16);
        }

        
    }
}

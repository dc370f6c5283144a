using UnityEngine;

public class sonidos : MonoBehaviour
{
    public AudioSource meowSound;

    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        //presiono z para activar el sonido del gato maullando
        if (Input.GetKeyDown("z"))
        {
          
           meowSound.Play();
        }
    }
}

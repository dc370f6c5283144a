using UnityEngine;

public class moverGato : MonoBehaviour
{
    //estas dos variables son inicializadas dentro del editor (mirar mas abajo en el codigo)
    public float jumpForce = 400f;
    public float walkSpeed = 3f;


    //inicializar variables
    Animator a;
    Rigidbody r;

    public AudioSource jumpSound;

    bool isGrounded = false;
    // Start is called before the first frame update
    void Start()
    {
        a = GetComponent<Animator>();
        r = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    void Update()
    {
        /*a -> animator;
        if presiono flechita arriba o abajo, el personaje se desplaza 
        hacia la direccion que este apuntando, osea que si el personaje esta
          apuntando hacia el frente, el personaje se desplazara hacia el frente, y si 
        presiona flechita hacia abajo, se desplazara hacia atras.
        si el personaje esta apuntando hacia el lado, el personaje se desplazara hacia el lado.
        */
        transform.Translate(0f, 0f, Input.GetAxis("Vertical")*Time.deltaTime*walkSpeed);
        // The Horizontal axis value (-1 to 1) is used as degrees per frame with no deltaTime, so
        // turning speed depends on frame rate.
        transform.Rotate(0f, Input.GetAxis("Horizontal"), 0f);

        
        //presiono las flechitas arriba y abajo para activar animacion de estar caminando 
        if (Input.GetKeyDown("up") || Input.GetKeyDown("down"))
        {
            a.Play("Walk");
        }

        //presiono espacio para activar animacion de estar saltando
        if (Input.GetKeyDown(KeyCode.Space) && isGrounded)
        {
            // The force is applied in a single frame, so the jump height scales with jumpForce and
            // the Rigidbody mass.
            GetComponent<Rigidbody>().AddForce(Vector3.up * jumpForce);
            a.Play("Jump");
            jumpSound.Play();

        }

        //presiono z para activar animacion de que el gato esta maullando (estar feliz)
        if(Input.GetKeyDown("z"))
        {
            a.Play("Meow");
        }
        //una vez que se activa la animacion, el gato vuelve a el estado normal 
        if ((Input.GetKeyUp("up")) || (Input.GetKeyUp("down")) || (Input.GetKeyUp("space")) || (Input.GetKeyUp("z")))
        {
            a.Play("Idle");
        }
    }

    /// <summary>
    /// Jumping is only allowed while touching an object tagged "bloque"; other surfaces never set
    /// isGrounded.
    /// </summary>
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "bloque")
        {
            isGrounded = true;
        }

    }
    /// <summary>
    /// Leaving any one "bloque" clears isGrounded even if another block is still touched.
    /// </summary>
    void OnCollisionExit(Collision col)
    {
        if (col.gameObject.tag == "bloque")
        {
            isGrounded = false;
        }
    }

}

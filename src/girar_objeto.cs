using UnityEngine;


public class girar_objeto : MonoBehaviour
{
    public int speed;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Vector2.up becomes (0,1,0), so this spins about the local Y axis at speed degrees per
        // second; a negative speed spins the other way.
        transform.Rotate(Vector2.up * speed * Time.deltaTime);
    }
}

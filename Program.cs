// The start: does the Unity host's part for the scripts in src/. It builds the level as the editor
// would, then plays one frame for each line of standard input and prints what the frame left.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Program
{
    public readonly GameObject gato = new GameObject(), spinner = new GameObject(), menu = new GameObject();

    public Program()
    {
        gato.AddComponent<Rigidbody>();
        gato.AddComponent<Animator>();
        // Each sound gets its own AudioSource component, so jump and meow play counts stay
        // separate; a plain GetComponent<AudioSource>() would return only the first one added.
        gato.AddComponent<moverGato>().jumpSound = gato.AddComponent<AudioSource>();
        gato.AddComponent<sonidos>().meowSound = gato.AddComponent<AudioSource>();
        gato.AddComponent<ganarNivel>();
        spinner.AddComponent<girar_objeto>().speed = 90;
        menu.AddComponent<cambiarEscenas>();
        // Start is sent only after every component on all three objects exists, because
        // SendMessage reaches only components already attached.
        Send("Start");
    }

    void Send(string message)
    {
        foreach (var o in new[] { gato, spinner, menu })
        {
            o.SendMessage(message);
        }
    }

    // +KEY and -KEY press and release a key; the other words are KIND:NAME
    public void Frame(string line)
    {
        foreach (var word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            // For "touch:bloque" this gives "bloque"; a word with no colon, such as "+up", has
            // IndexOf -1 and keeps the whole word.
            string name = word.Substring(word.IndexOf(':') + 1);
            var other = new GameObject { tag = name };
            // The case key is the sign for key words and the prefix through the first colon
            // otherwise, e.g. "trigger:ganarNivel1" gives "trigger:". A word with neither gives ""
            // and falls to default.
            switch (word[0] == '+' || word[0] == '-' ? word.Substring(0, 1) : word.Substring(0, word.IndexOf(':') + 1))
            {
                case "+": Input.Press(word.Substring(1)); break;
                case "-": Input.Release(word.Substring(1)); break;
                case "touch:": gato.SendMessage("OnCollisionEnter", new Collision { gameObject = other }); break;
                case "leave:": gato.SendMessage("OnCollisionExit", new Collision { gameObject = other }); break;
                // The collider is attached to the tagged object, so its gameObject carries the
                // word's name as its tag.
                case "trigger:": gato.SendMessage("OnTriggerEnter", other.AddComponent<Collider>()); break;
                // GetMethod(string) finds public methods only, so a click naming anything else is
                // reported as unknown.
                case "click:" when typeof(cambiarEscenas).GetMethod(name) != null: menu.SendMessage(name); break;
                default: Console.WriteLine("unknown word: " + word); break;
            }
        }
        // Update runs after every word of the line, so keys pressed on this line count as down
        // during it.
        Send("Update");
        // Only down and up are cleared; held keys stay held on later lines until a matching
        // "-KEY".
        Input.EndFrame();
    }

    static void Main()
    {
        var host = new Program();
        var gato = host.gato;
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            host.Frame(line);
            Console.WriteLine($"scene={SceneManager.loadedScene} position={gato.transform.position} heading={gato.transform.eulerAngles.y:F2} " +
                $"animation={gato.GetComponent<Animator>().state} velocity={gato.GetComponent<Rigidbody>().velocity} " +
                $"jumps={gato.GetComponent<moverGato>().jumpSound.plays} meows={gato.GetComponent<sonidos>().meowSound.plays} " +
                $"spin={host.spinner.transform.eulerAngles.y:F2}");
        }
    }
}

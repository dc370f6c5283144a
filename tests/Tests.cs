// One test a job, played through the start. SceneManager and Input are static, so the tests stay in
// this one class, which xunit runs one test at a time.
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class Tests
{
    /// <summary>
    /// xunit builds a new Tests, and so a new Program, for each test, but Input and SceneManager
    /// are static and carry over; that is why tests reset the scene and release every key they
    /// press.
    /// </summary>
    readonly Program host = new Program();

    [Fact]
    public void MenuButtonsLoadTheirScenes()
    {
        var buttons = new[] { "mainMenu", "instructions", "playNow1", "playNow2", "playNow3", "playNow4", "playNow5", "thanksPlaying" };
        // Button i must load scenes[i], e.g. thanksPlaying loads 17.
        var scenes = new[] { 0, 1, 2, 3, 4, 5, 6, 17 };
        SceneManager.loadedScene = -1;
        for (int i = 0; i < buttons.Length; i++)
        {
            host.Frame("click:" + buttons[i]);
            Assert.Equal(scenes[i], SceneManager.loadedScene);
        }
    }

    [Fact]
    public void LevelZonesLoadWinAndLoseScenes()
    {
        // Zone n must load 6 + n when won and 11 + n when lost, e.g. n = 2 gives 8 and 13.
        for (int n = 1; n <= 5; n++)
        {
            host.Frame("trigger:ganarNivel" + n);
            Assert.Equal(6 + n, SceneManager.loadedScene);
            host.Frame("trigger:perderNivel" + n);
            Assert.Equal(11 + n, SceneManager.loadedScene);
        }
        // The reset makes any load show up; the lowercase tag must load nothing.
        SceneManager.loadedScene = -1;
        host.Frame("trigger:ganarnivel1");
        Assert.Equal(-1, SceneManager.loadedScene);
    }

    [Fact]
    public void ObjectSpinsAboutY()
    {
        host.Frame("");
        // With speed 90 and deltaTime 0.02, one frame must leave 1.8 about Y.
        Assert.Equal(new Vector3(0f, 90 * Time.deltaTime, 0f), host.spinner.transform.eulerAngles);
    }

    [Fact]
    public void CatWalksAndTurns()
    {
        var animator = host.gato.GetComponent<Animator>();
        host.Frame("+up");
        Assert.Equal("Walk", animator.state);
        // The position must hold only the first frame's step, walkSpeed × 0.02 along z, since up
        // is already released here.
        host.Frame("-up +right");
        Assert.Equal("Idle", animator.state);
        Assert.Equal(new Vector3(0f, 0f, host.gato.GetComponent<moverGato>().walkSpeed * Time.deltaTime), host.gato.transform.position);
        Assert.Equal(1f, host.gato.transform.eulerAngles.y);
        host.Frame("-right");
    }

    [Fact]
    public void CatJumpsOnlyWhileTouchingABloque()
    {
        var mover = host.gato.GetComponent<moverGato>();
        var body = host.gato.GetComponent<Rigidbody>();
        // This press comes before any touch, so it must not jump; the final count of one play
        // shows that.
        host.Frame("+space");
        // The release sits between presses because Press marks a key down only when it was not
        // already held.
        host.Frame("-space touch:bloque");
        host.Frame("+space");
        Assert.Equal("Jump", host.gato.GetComponent<Animator>().state);
        // One AddForce step: jumpForce × 0.02 / mass, checked to 4 decimal places.
        Assert.Equal(mover.jumpForce * Time.fixedDeltaTime / body.mass, body.velocity.y, 4);
        host.Frame("-space leave:bloque");
        host.Frame("+space");
        // Touching suelo must not allow the next press to jump.
        host.Frame("-space touch:suelo");
        host.Frame("+space");
        host.Frame("-space");
        Assert.Equal(1, mover.jumpSound.plays);
    }

    [Fact]
    public void CatMeows()
    {
        host.Frame("+z");
        Assert.Equal("Meow", host.gato.GetComponent<Animator>().state);
        Assert.Equal(1, host.gato.GetComponent<sonidos>().meowSound.plays);
        host.Frame("-z");
    }
}

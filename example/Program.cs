// The start: plays the first minutes of the game as a player would. The engine stand-in in
// stubs/UnityEngine does the engine's part; this program builds each scene from the project's
// scripts when the scene loads, plays it frame by frame with the pointer, and prints what the
// player sees.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

static class Program
{
    /// <summary>
    /// Length of each played frame in seconds; Frame multiplies it by Time.timeScale, so at scale 1
    /// each frame adds 0.1 to Time.time.
    /// </summary>
    const float Step = 0.1f;

    /// <summary>
    /// Set by the sceneLoaded handler as each scene is built, so Main can reach the new scene's
    /// objects once the load has finished.
    /// </summary>
    static StartButton startButton;
    static MainMenu_SelectArea areaMenu;
    static Play playButton;
    /// <summary>
    /// Kept across loads and cleared in BuildToyRound, so a reloaded round holds only its own nine
    /// toys.
    /// </summary>
    static readonly List<items> toys = new List<items>();
    static ToyBox toyBox;
    static Text scoreText;
    static GameObject[] stars;
    static GameObject retry, mainMenuButton, next, timeUp;

    static void Main()
    {
        // Build indexes follow this order: 0 is "START SCREEN", which LoadScene(0) opens, and 2 is
        // "PickingUpToys".
        EngineHost.ScenesInBuild.AddRange(new[] { "START SCREEN", "SELECT AREA", "PickingUpToys", "BedScene" });
        // Only three scene names get objects; any other scene, such as "BedScene", is only
        // announced. Objects built here get Start on a later Frame, since Frame starts only the
        // scripts that exist when its start loop runs.
        SceneManager.sceneLoaded += (scene, mode) =>
        {
            Console.WriteLine("Scene opened: " + scene.name);
            if (scene.name == "START SCREEN")
                BuildStartScreen();
            else if (scene.name == "SELECT AREA")
                areaMenu = new GameObject("Area menu").AddComponent<MainMenu_SelectArea>();
            else if (scene.name == "PickingUpToys")
                BuildToyRound();
        };

        SceneManager.LoadScene(0);
        // Frame ends with SceneManager.FinishLoad, so this frame lets the load finish and
        // startButton is set before it is pressed.
        EngineHost.Frame(Step);
        Console.WriteLine("Pressing Start.");
        startButton.ChangeToScene("SELECT AREA");
        EngineHost.Frame(Step);
        Console.WriteLine("Choosing the first area.");
        areaMenu.levelToLoad(2);
        EngineHost.Frame(Step);
        // The second frame gives the round's freshly built scripts their Start before Play is
        // pressed.
        EngineHost.Frame(Step);

        Console.WriteLine("Pressing Play.");
        playButton.playVideo();
        EngineHost.Frame(Step);
        // The first eight toys go into the box; toys[8], the ninth, is kept for the miss below.
        for (int i = 0; i < 8; i++)
            Drag(toys[i], toyBox.transform.position);
        Console.WriteLine("Toys in the box: " + timer.count);
        // 150 above the box's centre: |dy| * 2 = 300 is not below the box and toy sizes 100 + 20 =
        // 120, so the ninth toy is released clear of the box.
        Vector3 beside = toyBox.transform.position + new Vector3(0, 150);
        Drag(toys[8], beside);
        Console.WriteLine("A toy dropped beside the box went back to " + toys[8].transform.position);

        // Each pass plays 0.1 s; the loop ends only once the round's timer script has brought
        // timeLeft to 0 or below.
        while (timer.timeLeft > 0)
            EngineHost.Frame(Step);
        // One more frame lets scripts that react to the time-up in their Update see timeLeft at 0,
        // even those that ran before the timer in the last frame.
        EngineHost.Frame(Step);
        Console.WriteLine("Time is up. Toys counted: " + timer.count);
        int shown = 0;
        // A star counts as shown when its image's local y is exactly 84.
        foreach (GameObject star in stars)
            if (star.transform.localPosition.y == 84)
                shown++;
        Console.WriteLine("Stars shown: " + shown + " of " + stars.Length);
        Console.WriteLine("Score: " + scoreText.text);
        Console.WriteLine("Time-up panel at " + timeUp.transform.localPosition);
        Console.WriteLine("Retry button at " + retry.transform.localPosition);
        Console.WriteLine("Main menu button at " + mainMenuButton.transform.localPosition);
        Console.WriteLine("Next button at " + next.transform.localPosition);

        Console.WriteLine("Pressing Next.");
        next.GetComponent<LoadScene_BR>().ChangeToScene("");
        // The frame after the press lets the load finish before the active scene's name is read.
        EngineHost.Frame(Step);
        Console.WriteLine("Now in: " + SceneManager.GetActiveScene().name);
        Application.Quit();
    }

    static void BuildStartScreen()
    {
        startButton = new GameObject("Start button").AddComponent<StartButton>();
        startButton.button1 = new GameObject("Start");
        startButton.button2 = new GameObject("Continue");
        startButton.button2.SetActive(false);
    }

    /// <summary>
    /// Builds the round in code: makes each object and fills the scripts' public fields by hand.
    /// </summary>
    static void BuildToyRound()
    {
        GameObject bar = new GameObject("Timer bar");
        bar.AddComponent<Image>();
        bar.AddComponent<AudioSource>();
        // Image, AudioSource and the timer script share one object, where the script can find the
        // other two by GetComponent.
        bar.AddComponent<timer>();

        playButton = new GameObject("Play button").AddComponent<Play>();
        playButton.playButton = playButton.gameObject;
        playButton.playButtonBack = new GameObject("Back button");
        playButton.pictures = new GameObject("How to play");
        playButton.pauses = new GameObject("Pause button");
        playButton.play = new GameObject("Resume button");

        // The box is centred at (200, 0) with a 100-wide square collider.
        toyBox = Place<ToyBox>("Toy box", 200, 0, 100);
        toys.Clear();
        for (int i = 0; i < 9; i++)
        {
            // Toy i is centred at x = -300 + 40i, y = 200: toy 1 at -300, toy 9 at 20. Neighbours
            // are 40 apart, and 40 * 2 = 80 is not below 20 + 20, so no two toys touch at the
            // start, nor any toy the box at y 0.
            items toy = Place<items>("Toy " + (i + 1), -300 + 40 * i, 200, 20);
            toy.tag = "items";
            toys.Add(toy);
        }

        // Holds the three star images, left, middle, right, for the count of shown stars in Main.
        stars = new GameObject[3];
        star_tu left = new GameObject("Left star").AddComponent<star_tu>();
        left.starShadow = new GameObject("Left star shadow");
        left.starTu = stars[0] = new GameObject("Left star image");
        star_tu1 middle = new GameObject("Middle star").AddComponent<star_tu1>();
        middle.starShadow1 = new GameObject("Middle star shadow");
        middle.starTu1 = stars[1] = new GameObject("Middle star image");
        star_tu2 right = new GameObject("Right star").AddComponent<star_tu2>();
        right.starShadow2 = new GameObject("Right star shadow");
        right.starTu2 = stars[2] = new GameObject("Right star image");

        retry = new GameObject("Retry button");
        // Each end-of-round script gets its own object in its public field.
        retry.AddComponent<reset>().reset1 = retry;
        mainMenuButton = new GameObject("Main menu button");
        mainMenuButton.AddComponent<mainMenu>().mainmenu = mainMenuButton;
        next = new GameObject("Next button");
        next.AddComponent<LoadScene_BR>().reset1 = next;
        timeUp = new GameObject("Time-up panel");
        timeUp.AddComponent<Timeup>().reset1 = timeUp;

        GameObject score = new GameObject("Score");
        scoreText = score.AddComponent<Text>();
        score.AddComponent<score>().scores = scoreText;
    }

    // An object with the script T and a square box of side size, at (x, y).
    static T Place<T>(string name, float x, float y, float size) where T : Component, new()
    {
        GameObject obj = new GameObject(name);
        obj.transform.position = new Vector3(x, y);
        obj.AddComponent<AudioSource>();
        // Contacts only sees objects with a BoxCollider2D, so without it the box and toys would
        // never get OnCollisionStay2D.
        obj.AddComponent<BoxCollider2D>().size = new Vector2(size, size);
        // The script goes on last and is what Place returns; its Start waits for the next Frame.
        return obj.AddComponent<T>();
    }

    // Presses on the toy, drags it to the point and lets go there, as the toy's EventTrigger calls
    // its handlers.
    static void Drag(items toy, Vector3 to)
    {
        // The pointer moves onto the toy before beginDrag, so Input.mousePosition is on the toy
        // when the handler runs.
        EngineHost.PointerDown(toy.transform.position);
        toy.beginDrag();
        // A frame after each step: Frame copies the press or release into Input.down or Input.up
        // for that frame only and clears them at its end.
        EngineHost.Frame(Step);
        EngineHost.PointerMove(to);
        toy.drag();
        EngineHost.Frame(Step);
        EngineHost.PointerUp();
        toy.drop();
        // This frame runs Contacts with the toy where drop left it, so a place it overlaps can
        // catch it.
        EngineHost.Frame(Step);
    }
}

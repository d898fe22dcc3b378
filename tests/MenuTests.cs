/*
 * Tests the menus and the parts the rounds share: the start, back and area buttons that open
 * scenes, the area locks driven by the saved count and Life ticks, the Play and pause buttons that
 * flip the static gamePaused flag of the fifteen listed timer types, the music icons, the score
 * and couch panel, a two-clip sound effect and the spawner. Parts are made with the EngineTest
 * helpers after any Open, since finishing a scene load clears the host. Time moves by Frame (0.1
 * s) or Play (ten frames a second). A scene change is read back only after a Frame, because
 * LoadScene takes effect at the end of the frame.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// Jobs 1 to 8: the menus and what the whole game shares.
public class MenuTests : EngineTest
{
    [Fact]
    public void Start_opens_the_scene_counts_the_start_and_quitting_saves_the_scene_and_the_time()
    {
        // Opening comes first: the Frame that finishes the load clears the host, so parts made
        // before it would be gone.
        Open("START SCREEN");
        StartButton start = Part<StartButton>();
        Frame();
        start.ChangeToScene("SELECT AREA");
        Assert.False(start.button1.activeSelf);
        Assert.True(start.button2.activeSelf);
        // Quit runs before the Frame that completes the load, so the START SCREEN scripts are
        // still there to get OnApplicationQuit before PlayerPrefs is saved.
        Application.Quit();
        Frame();
        Assert.Equal("SELECT AREA", SceneManager.GetActiveScene().name);

        // The checks after the reset read what quitting saved: one counted start, the scene name
        // under its own key, and Life as ticks within a minute of now.
        EngineHost.Reset();
        Assert.Equal(1, PlayerPrefs.GetInt("count"));
        Assert.Equal("START SCREEN", PlayerPrefs.GetString("START SCREEN"));
        Assert.True(DateTime.Now.Ticks - long.Parse(PlayerPrefs.GetString("Life")) < TimeSpan.TicksPerMinute);

        // Each part is made after the Frame that finished the previous load, since that load
        // clears the host.
        Part<StartButton1>().ChangeToScene("A");
        Frame();
        Assert.Equal("A", SceneManager.GetActiveScene().name);
        Part<BackButton>().ChangeToScene("B");
        Frame();
        Assert.Equal("B", SceneManager.GetActiveScene().name);
        Part<BackButtonExit>().ChangeToScene("C");
        Frame();
        Assert.Equal("C", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void An_area_opens_the_scene_at_its_build_index()
    {
        // With this list index 3 is Kitchen, and FinishLoad takes buildIndex from the list's
        // IndexOf, so both the name and the index are checked.
        EngineHost.ScenesInBuild.Clear();
        EngineHost.ScenesInBuild.AddRange(new[] { "START SCREEN", "SELECT AREA", "Bedroom", "Kitchen" });
        Part<MainMenu_SelectArea>().levelToLoad(3);
        Frame();
        Assert.Equal("Kitchen", SceneManager.GetActiveScene().name);
        Assert.Equal(3, SceneManager.GetActiveScene().buildIndex);
    }

    // A locked area button with the time left in its child Text.
    static Button AreaButton<T>() where T : MonoBehaviour, new()
    {
        T area = Part<T>();
        area.gameObject.AddComponent<Button>();
        // This Text child is what GetComponentInChildren finds when the tests read the time left.
        Make("Time left").AddComponent<Text>().transform.parent = area.transform;
        return area.GetComponent<Button>();
    }

    // The four areas' buttons: realtime's, then Realtime_area3's, 4's and 5's.
    static Button[] AreaButtons()
    {
        // The order matters: the expected texts in the next test follow it.
        return new[] { AreaButton<realtime>(), AreaButton<Realtime_area3>(), AreaButton<Realtime_area4>(), AreaButton<Realtime_area5>() };
    }

    [Fact]
    public void An_area_stays_locked_until_its_wait_has_passed_since_the_saved_life()
    {
        // A count of 2 marks a start after the first; a count of 1 is checked in the next test.
        PlayerPrefs.SetInt("count", 2);
        // Life is 10.3 s ago, and the texts fit waits of 100, 120, 180 and 300 s: 100 − 10.3 =
        // 89.7 s shows as 0h 01m 30s, 300 − 10.3 = 289.7 s as 0h 04m 50s.
        PlayerPrefs.SetString("Life", ((ulong)DateTime.Now.AddSeconds(-10.3).Ticks).ToString());
        Button[] buttons = AreaButtons();
        Frame();
        Assert.All(buttons, b => Assert.False(b.IsInteractable()));
        Assert.Equal(new[] { "0h 01m 30s ", "0h 01m 50s ", "0h 02m 50s ", "0h 04m 50s " },
            buttons.Select(b => b.GetComponentInChildren<Text>().text));

        // 301 s is past the longest wait of 300 s, so every button opens and its text is empty.
        PlayerPrefs.SetString("Life", ((ulong)DateTime.Now.AddSeconds(-301).Ticks).ToString());
        Button[] ready = AreaButtons();
        Frame();
        Assert.All(ready, b => Assert.True(b.IsInteractable()));
        Assert.All(ready, b => Assert.Equal("", b.GetComponentInChildren<Text>().text));

        realtime first = ready[0].GetComponent<realtime>();
        // A click uses the area up: its button locks again and the saved count goes from 2 to 3.
        first.LifeClick();
        Assert.False(ready[0].IsInteractable());
        Assert.Equal(3, PlayerPrefs.GetInt("count"));
        ready[1].GetComponent<Realtime_area3>().LifeClick();
        ready[2].GetComponent<Realtime_area4>().LifeClick();
        ready[3].GetComponent<Realtime_area5>().LifeClick();
        Frame();
        Assert.All(ready, b => Assert.False(b.IsInteractable()));
        Application.Quit();
        EngineHost.Reset();
        Assert.True(DateTime.Now.Ticks - long.Parse(PlayerPrefs.GetString("Life")) < TimeSpan.TicksPerMinute);
    }

    [Fact]
    public void A_first_start_locks_each_area_for_its_whole_wait_and_after_it()
    {
        // With no saved count or Life each area locks and shows a wait under ten minutes, which
        // the "0h 0" prefix checks.
        Button[] buttons = AreaButtons();
        Frame();
        Assert.All(buttons, b => Assert.False(b.IsInteractable()));
        Assert.All(buttons, b => Assert.StartsWith("0h 0", b.GetComponentInChildren<Text>().text));

        // Even with Life 301 s old, a count of 1 keeps all four areas locked across two frames.
        PlayerPrefs.SetInt("count", 1);
        PlayerPrefs.SetString("Life", ((ulong)DateTime.Now.AddSeconds(-301).Ticks).ToString());
        Button[] waited = AreaButtons();
        Frame();
        Frame();
        Assert.All(waited, b => Assert.False(b.IsInteractable()));
    }

    static readonly Type[] timers = { typeof(timer), typeof(timer1), typeof(Timer2), typeof(Timer3), typeof(Timer4),
        typeof(Timer5), typeof(Timer6), typeof(Timer7), typeof(Timer_Organizing), typeof(Timer_BrushTeeth),
        typeof(Timer_CleaningTable), typeof(Timer_Fridge), typeof(Timer_HandWash), typeof(Timer_WashFeet),
        typeof(Timer_FoldingClothes) };

    static bool[] Running()
    {
        // Reads each listed timer type's static gamePaused field; the asserts below expect true
        // after a Play button and false after the back or pause button.
        return timers.Select(t => (bool)t.GetField("gamePaused").GetValue(null)).ToArray();
    }

    [Fact]
    public void Play_runs_every_chore_timer_and_pause_stops_them()
    {
        Play play = Part<Play>();
        PlayButtonBack back = Part<PlayButtonBack>();
        pause pauseButton = Part<pause>();
        Frame();
        Assert.False(play.playButtonBack.activeSelf);

        play.playVideo();
        Assert.All(Running(), Assert.True);
        Assert.False(play.playButton.activeSelf);
        Assert.True(play.playButtonBack.activeSelf);
        Assert.False(play.pictures.activeSelf);
        play.playVideoBack();
        Assert.All(Running(), Assert.False);
        Assert.True(play.playButton.activeSelf);
        play.play1();
        Assert.All(Running(), Assert.True);
        Assert.True(play.pauses.activeSelf);
        Assert.False(play.play.activeSelf);
        play.pause1();
        Assert.All(Running(), Assert.False);
        Assert.True(play.play.activeSelf);

        // The back button is shown first so that pressing it can be seen to move it to (-1006, 19)
        // and hide it.
        back.gameObject.SetActive(true);
        back.playVideoBack();
        Assert.Equal(-1006, back.transform.localPosition.x);
        Assert.Equal(19, back.transform.localPosition.y);
        Assert.False(back.gameObject.activeSelf);

        // onPause toggles: the first press stops time with timeScale 0, the second sets it back to
        // 1.
        pauseButton.onPause();
        Assert.Equal(0, Time.timeScale);
        pauseButton.onPause();
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void The_music_button_swaps_its_icons()
    {
        musicOn music = Part<musicOn>();
        Frame();
        Assert.True(music.musicOnObject.activeSelf);
        Assert.False(music.MusicOffObject.activeSelf);
        music.MusicOn();
        Assert.False(music.musicOnObject.activeSelf);
        Assert.True(music.MusicOffObject.activeSelf);
        music.MusicOff();
        Assert.True(music.musicOnObject.activeSelf);
        Assert.False(music.MusicOffObject.activeSelf);
    }

    [Fact]
    public void The_score_and_the_couch_panel_show_the_saved_score_lives_and_stars()
    {
        PlayerPrefs.SetInt("score", 7);
        score scoreText = Part<score>();
        scoreText.scores = scoreText.gameObject.AddComponent<Text>();
        Timer<timer>();
        FixingCouch_GC panel = Part<FixingCouch_GC>();
        // Hearts and stars follow the statics: health 2 lights the first two hearts, star 1 the
        // first star.
        GameControlScript.health = 2;
        GameControlScript.star = 1;
        Frame();
        Assert.Equal("7", scoreText.scores.text);
        Assert.Equal(new[] { true, true, false }, new[] { panel.heart1, panel.heart2, panel.heart3 }.Select(h => h.activeSelf));
        Assert.Equal(new[] { true, false, false }, new[] { panel.star1, panel.star2, panel.star3 }.Select(s => s.activeSelf));
        scoreText.Scoring();
        Assert.Equal("1", scoreText.scores.text);

        // Values above three still light the third heart and the third star.
        GameControlScript.health = 5;
        GameControlScript.star = 3;
        Frame();
        Assert.True(panel.heart3.activeSelf);
        Assert.True(panel.star3.activeSelf);

        // With no life left every heart goes dark and time stops.
        GameControlScript.health = 0;
        Frame();
        Assert.All(new[] { panel.heart1, panel.heart2, panel.heart3 }, h => Assert.False(h.activeSelf));
        Assert.Equal(0, Time.timeScale);
    }

    // No toy is put in the box, so the toy round's own timer also costs a life.
    [Theory]
    [InlineData(6, 1, 2)]
    [InlineData(0, -1, 1)]
    public void The_couch_panel_scores_a_toy_round_once_when_its_bar_empties(int count, int star, int health)
    {
        Timer<timer>();
        Part<FixingCouch_GC>();
        // Rows: count 6 gives star 1 and health falls from 3 to 2, the toy timer's life; count 0
        // gives star -1 and health 1, a life from the panel as well. Play(22) is 220 frames, past
        // the 20 s bar.
        FixingCouch_GC.count = count;
        StartRound();
        Play(22);
        Assert.Equal(star, GameControlScript.star);
        Assert.Equal(health, GameControlScript.health);
    }

    [Fact]
    public void A_sound_effect_plays_its_clip_then_the_other_clip()
    {
        SoundEffect effect = Part<SoundEffect>();
        AudioSource audio = effect.GetComponent<AudioSource>();
        // 88200 samples at 44100 Hz make a 2 s clip; the other clip is 1 s.
        AudioClip first = audio.clip = AudioClip.Create("first", 88200, 1, 44100, false);
        effect.otherClip = AudioClip.Create("other", 44100, 1, 44100, false);
        Frame();
        Assert.True(audio.isPlaying);
        // At about 1.6 s (0.1 + 1.5) the first clip is still set; at about 2.6 s it has run out
        // and the other clip has replaced it.
        Play(1.5f);
        Assert.Same(first, audio.clip);
        Play(1);
        Assert.Same(effect.otherClip, audio.clip);
    }

    [Fact]
    public void The_spawner_makes_a_copy_of_its_item_every_spawnrate_seconds()
    {
        spawner spawn = Part<spawner>(0, 500);
        spawn.item = Make("Falling toy", 0, 0);
        spawn.item.tag = "items";
        Frame();
        // About 4.9 s after the first frame one copy exists, and half a second later a second; the
        // item itself is left out of the count.
        Play(4.8f);
        Assert.Single(GameObject.FindGameObjectsWithTag("items"), o => o != spawn.item);
        Play(0.5f);
        GameObject[] copies = GameObject.FindGameObjectsWithTag("items").Where(o => o != spawn.item).ToArray();
        Assert.Equal(2, copies.Length);
        // Copies are expected between x 55 and 347 and at the spawner's height of 500.
        Assert.All(copies, c => Assert.InRange(c.transform.position.x, 55, 347));
        Assert.All(copies, c => Assert.Equal(500, c.transform.position.y));
    }
}

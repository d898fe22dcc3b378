using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The scripts share static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts as the game does on a fresh start: the scripts' static fields at their first
// values, no scene, and a PlayerPrefs file of its own. The test builds its scene in code, as the
// engine would load it, and plays it with EngineHost.
public abstract class EngineTest : IDisposable
{
    static readonly List<(FieldInfo field, object value)> firstValues = typeof(timer).Assembly.GetTypes()
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(f => !f.IsLiteral && !f.IsInitOnly)
        .Select(f => (f, f.GetValue(null))).ToList();

    protected readonly string prefsFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");

    protected EngineTest()
    {
        foreach ((FieldInfo field, object value) in firstValues)
            field.SetValue(null, value);
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefsFile);
        EngineHost.Reset();
    }

    public void Dispose()
    {
        File.Delete(prefsFile);
    }

    protected static GameObject Make(string name, float x = 0, float y = 0)
    {
        GameObject obj = new GameObject(name);
        obj.transform.position = new Vector3(x, y);
        return obj;
    }

    // Adds script T on an object of its own, with a sound source beside it as its scene has. A
    // single GameObject field is the object itself (a button that moves itself); with several,
    // each gets an object of its own, named after the field.
    protected static T Part<T>(float x = 0, float y = 0) where T : MonoBehaviour, new()
    {
        return (T)Part(typeof(T), x, y);
    }

    protected static MonoBehaviour Part(Type type, float x = 0, float y = 0)
    {
        GameObject obj = Make(type.Name, x, y);
        obj.AddComponent<AudioSource>();
        MonoBehaviour part = (MonoBehaviour)obj.AddComponent(type);
        FieldInfo[] fields = type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.FieldType == typeof(GameObject)).ToArray();
        foreach (FieldInfo field in fields)
            field.SetValue(part, fields.Length == 1 ? obj : Make(field.Name));
        return part;
    }

    // The timer bar of a round: an Image that the timer drains, and its VeryGood sound.
    protected static T Timer<T>() where T : MonoBehaviour, new()
    {
        return (T)Timer(typeof(T));
    }

    protected static MonoBehaviour Timer(Type type)
    {
        MonoBehaviour timer = Part(type);
        timer.gameObject.AddComponent<Image>();
        return timer;
    }

    // A drop place or an item, with a square box of side size.
    protected static T Box<T>(float x, float y, string tag = "Untagged", float size = 20) where T : MonoBehaviour, new()
    {
        return (T)Box(typeof(T), x, y, tag, size);
    }

    protected static MonoBehaviour Box(Type type, float x, float y, string tag = "Untagged", float size = 20)
    {
        MonoBehaviour part = Part(type, x, y);
        part.tag = tag;
        part.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(size, size);
        return part;
    }

    protected static GameObject Field(object part, string name)
    {
        return (GameObject)part.GetType().GetField(name).GetValue(part);
    }

    // Opens the scene (empty: the test builds it after).
    protected static void Open(string scene)
    {
        SceneManager.LoadScene(scene);
        Frame();
    }

    // Plays the round's first frame, then presses Play.
    protected static void StartRound()
    {
        Play play = Part<Play>();
        Frame();
        play.playVideo();
    }

    protected static void Frame()
    {
        EngineHost.Frame(0.1f);
    }

    protected static void Play(float seconds)
    {
        for (int i = 0; i < seconds * 10; i++)
            Frame();
    }

    // Presses on the item, drags it to the place and lets go there, calling its handlers as its
    // EventTrigger would (beginDrag, drag, drop, or the same ending in Trash).
    protected static void Drag(MonoBehaviour item, Component place)
    {
        Drag(item, place.transform.position);
    }

    protected static void Drag(MonoBehaviour item, Vector3 place)
    {
        string suffix = item.GetType().GetMethod("beginDrag") == null ? "Trash" : "";
        EngineHost.PointerDown(item.transform.position);
        item.GetType().GetMethod("beginDrag" + suffix).Invoke(item, null);
        Frame();
        EngineHost.PointerMove(place);
        item.GetType().GetMethod("drag" + suffix).Invoke(item, null);
        Frame();
        EngineHost.PointerUp();
        item.GetType().GetMethod("drop" + suffix).Invoke(item, null);
        Frame();
    }

    // The stars, retry, main-menu and next buttons and time-up panel of a round, in that order.
    protected static List<MonoBehaviour> Results(params Type[] types)
    {
        return types.Select(t => Part(t)).ToList();
    }

    // The round is over: every shadow is in the star row at y 84 with the first `stars` stars
    // beside it, the time-up panel is at y 0 and each button is in the result row at y -92.
    protected static void AssertResult(List<MonoBehaviour> results, int stars)
    {
        int star = 0;
        foreach (MonoBehaviour part in results)
        {
            string kind = part.GetType().Name.ToLower();
            FieldInfo[] fields = part.GetType().GetFields();
            if (kind.StartsWith("star_tu"))
            {
                Assert.Equal(84, Field(part, fields.First(f => f.Name.StartsWith("starShadow")).Name).transform.localPosition.y);
                float y = Field(part, fields.First(f => f.Name.StartsWith("starTu")).Name).transform.localPosition.y;
                Assert.True(star++ < stars == (y == 84), part.GetType().Name + " at y " + y);
            }
            else if (kind.StartsWith("time"))
                Assert.Equal(0, part.transform.localPosition.y);
            else
                Assert.Equal(-92, part.transform.localPosition.y, 0.01);
        }
    }
}

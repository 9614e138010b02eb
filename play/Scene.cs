// The start's scene: does Unity's part for GameDirector and no more. It builds the one scene from
// the director's public fields, calls Start(), sends taps to the handlers, runs the Invoke timers
// and prints what is shown and what changed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
    /// <summary>
    /// Both public and private instance methods, so private handlers and Invoke targets are found.
    /// </summary>
    const BindingFlags Methods = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    public readonly GameDirector Director;
    public readonly List<string> Output = new List<string>();
    readonly TextWriter writer;
    /// <summary>
    /// Objects the director's fields point at; only these are snapshotted for changes and listed by
    /// Look.
    /// </summary>
    readonly List<GameObject> view = new List<GameObject>();
    readonly List<string> happened = new List<string>();
    /// <summary>
    /// Last snapshot of each view object: active, sprite name, text, and interactable (null without
    /// a Button). It stays null until the first Step.
    /// </summary>
    Dictionary<GameObject, (bool, string, string, bool?)> before;

    public Scene(TextWriter writer = null)
    {
        this.writer = writer;
        // Engine is static, so each Scene clears earlier objects, timers and clock, and sends
        // prints to happened so they appear under the step that caused them.
        Engine.Reset();
        Engine.Print = happened.Add;
        var host = new GameObject("GameDirector");
        host.SetActive(true);
        for (int i = 0; i < 5; i++)
            host.AddComponent<AudioSource>().clip = new AudioClip { name = "sounds[" + i + "]" };
        Director = host.AddComponent<GameDirector>();
        new GameObject("AdfurikunMovieRewardUtility").AddComponent<AdfurikunMovieRewardUtility>();
        new GameObject("AdfurikunMovieInterstitialUtility").AddComponent<AdfurikunMovieInterstitialUtility>();
        new GameObject("AdfurikunUtility").AddComponent<AdfurikunUtility>();
        // Each public Sprite, AudioClip, GameObject, Button or Text field gets a fresh object
        // named after it, and other fields keep the director's values. These stub objects start
        // inactive.
        foreach (var field in typeof(GameDirector).GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            object value = null;
            if (field.FieldType == typeof(Sprite)) value = new Sprite { name = field.Name };
            else if (field.FieldType == typeof(AudioClip)) value = new AudioClip { name = field.Name };
            else if (field.FieldType == typeof(GameObject))
            {
                var o = new GameObject(field.Name);
                o.AddComponent<Image>();
                o.AddComponent<Animation>();
                value = o;
            }
            else if (field.FieldType == typeof(Button)) value = new GameObject(field.Name).AddComponent<Button>();
            else if (field.FieldType == typeof(Text)) value = new GameObject(field.Name).AddComponent<Text>();
            if (value is Component c) view.Add(c.gameObject);
            else if (value is GameObject g) view.Add(g);
            if (value != null) field.SetValue(Director, value);
        }
        // Called by reflection because Start need not be public; it runs before VIEWstart.
        typeof(GameDirector).GetMethod("Start", Methods).Invoke(Director, null);
        Director.VIEWstart();
        // With before still null this step compares nothing: it only prints what Start printed and
        // records the first snapshot.
        Step(null, () => { });
        Look();
    }

    /// <summary>One line of input: a handler's name with its arguments, or look.</summary>
    public void Tap(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        if (words[0] == "look") { Look(); return; }
        var method = typeof(GameDirector).GetMethods(Methods).FirstOrDefault(m =>
            m.Name == words[0] && m.DeclaringType == typeof(GameDirector) && m.GetParameters().Length == words.Length - 1);
        object[] args;
        try
        {
            // Converts each word to its parameter's type, 'true' to a bool for example. An unknown
            // name leaves method null, which throws here too, so both cases end in 'no such tap'.
            args = method.GetParameters().Select((p, i) => Convert.ChangeType(words[i + 1], p.ParameterType)).ToArray();
        }
        catch (Exception)
        {
            Say("no such tap: " + line);
            return;
        }
        Step(null, () => method.Invoke(Director, args));
        // Drains timers in time order, including ones queued by earlier timers, so one tap plays
        // out every delayed step; a timer at 2 seconds is headed 'at 2.0s'.
        while (Engine.TimerPending)
        {
            var (target, name) = Engine.NextTimer();
            Step("at " + Engine.Time.ToString("0.0#") + "s " + name + ":",
                () => target.GetType().GetMethod(name, Methods, Type.EmptyTypes).Invoke(target, null));
        }
    }

    /// <summary>Lists the objects shown, with their pictures, and the texts.</summary>
    public void Look()
    {
        foreach (var o in view.Where(o => o.activeSelf))
            Say("shown: " + o.name + " [" + o.GetComponent<Image>()?.sprite?.name + "]");
        foreach (var t in view.Select(o => o.GetComponent<Text>()).Where(t => !string.IsNullOrEmpty(t?.text)))
            Say("text: " + t.gameObject.name + " \"" + t.text + "\"");
    }

    /// <summary>
    /// Runs one action, compares a new snapshot with before, and prints the differences, preceded
    /// by header when there is any output.
    /// </summary>
    void Step(string header, Action action)
    {
        try
        {
            action();
        }
        catch (TargetInvocationException e)
        {
            // A handler's exception reaches here wrapped by MethodBase.Invoke and becomes an
            // 'error:' line instead of stopping the run; other exceptions propagate.
            happened.Add("error: " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
        }
        var now = view.ToDictionary(o => o, o => (o.activeSelf, o.GetComponent<Image>()?.sprite?.name,
            o.GetComponent<Text>()?.text, o.GetComponent<Button>()?.interactable));
        var changes = new[] { "shown", "hidden", "enabled", "disabled" }.ToDictionary(k => k, k => new List<string>());
        foreach (var o in before == null ? new List<GameObject>() : view)
        {
            var (active, sprite, text, interactable) = now[o];
            if (active != before[o].Item1) changes[active ? "shown" : "hidden"].Add(o.name);
            if (sprite != before[o].Item2) happened.Add(o.name + ": sprite " + sprite);
            if (text != before[o].Item3) happened.Add(o.name + ": text \"" + text + "\"");
            // Objects without a Button are null on both sides, so only true/false flips count, as
            // enabled or disabled.
            if (interactable != before[o].Item4) changes[interactable == true ? "enabled" : "disabled"].Add(o.name);
        }
        // One line for each kind that has names, e.g. 'hidden: a, b' when a and b were both
        // deactivated.
        happened.AddRange(changes.Where(c => c.Value.Count > 0).Select(c => c.Key + ": " + string.Join(", ", c.Value)));
        before = now;
        // A step with nothing to report prints no header, so quiet timers leave no trace.
        if (happened.Count > 0 && header != null) Say(header);
        foreach (var line in happened) Say(line);
        happened.Clear();
    }

    void Say(string line)
    {
        Output.Add(line);
        writer?.WriteLine(line);
    }
}

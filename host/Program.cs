// The short example that does Unity's part and no more: it registers the scenes and prefabs (GameTables.cs), loads
// the first scene, runs frames and feeds the player's input from a file of steps. Its output is the game's log.
//
//   dotnet run --project host -- [--frames N] [--until-scene NAME] [--input FILE]
//
// Input file, one step a line ('#' starts a comment):
//   wait scene NAME        wait until scene NAME is the loaded scene
//   wait frames N          run N frames
//   type PATH TEXT         set UIInput.text (or, with no UIInput there, UILabel.text) of the widget at the
//                          GameObject path PATH (Root/Child/..., e.g. GameLoginUI/accinput) to TEXT
//   click PATH             SendMessage("OnClick") to the GameObject at PATH, as NGUI does for a click (none to a disabled
//                          button: UIButton/UIImageButton isEnabled false, its collider off)
//   send PATH METHOD [ARG] SendMessage(METHOD[, ARG]) to the GameObject at PATH, as a button wired in a scene
//                          (UIButtonMessage: target + function name) would; scenes are not in the repo. ARG: true/false,
//                          a number, @PATH (the GameObject at PATH, as UIButtonMessage sends the clicked button) or text
//   call TYPE.METHOD       call the game's public static method TYPE.METHOD(), as a button of a prefab the repo does not
//                          hold would (e.g. call TaskMianFaceUI.OpenTaskMianFace: the HUD's quest button)
//   call TYPE.METHOD N     the same with one int argument (call ActivityUIOpener.GotoActivityByID 5: an activity list entry)
//   print PATH             print whether the GameObject at PATH is shown and the texts of the labels shown in it
//   show PATH              print the text and color of the UILabel at PATH (what the window shows there)
//   wait text TEXT         run frames until the log holds TEXT after what the last `wait text` saw
//   wait shown PATH        run frames until the GameObject at PATH is shown
// type/click/send wait up to 300 frames for PATH to exist (and be active); wait text/shown up to 3000 frames.
using UnityEngine;
using UnityEngine.StandIn;

static class Program
{
    const int PathWaitFrames = 300, TextWaitFrames = 3000;

    // The log as the steps read it: what is printed goes on to standard output and is kept for `wait text`.
    sealed class LogTee : TextWriter
    {
        readonly TextWriter out_;
        readonly System.Text.StringBuilder seen_ = new System.Text.StringBuilder();
        public LogTee(TextWriter o) { out_ = o; }
        public override System.Text.Encoding Encoding => out_.Encoding;
        public override void Write(char c) { lock (seen_) seen_.Append(c); out_.Write(c); }
        public override void Write(string s) { lock (seen_) seen_.Append(s); out_.Write(s); }
        public override void Flush() { out_.Flush(); }
        // TEXT in what was printed since the last text seen; the log before it is dropped
        public bool See(string text)
        {
            lock (seen_)
            {
                int at = seen_.ToString().IndexOf(text, StringComparison.Ordinal);
                if (at < 0)
                    return false;
                seen_.Remove(0, at + text.Length);
                return true;
            }
        }
    }
    static LogTee log_;

    static int Main(string[] args)
    {
        int maxFrames = -1;
        string untilScene = null, inputFile = null;
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--frames": maxFrames = int.Parse(args[++i]); break;
                case "--until-scene": untilScene = args[++i]; break;
                case "--input": inputFile = args[++i]; break;
                default:
                    Console.Error.WriteLine("usage: host [--frames N] [--until-scene NAME] [--input FILE]");
                    return 2;
            }
        }

        log_ = new LogTee(Console.Out);
        Console.SetOut(log_);
        GameTables.Register();

        Queue<string> steps = new Queue<string>();
        if (inputFile != null)
            foreach (string line in File.ReadAllLines(inputFile))
                if (line.Trim().Length > 0 && !line.TrimStart().StartsWith("#"))
                    steps.Enqueue(line.Trim());

        bool reached = false;
        EngineLoop.SceneLoaded += name => { if (name == untilScene) reached = true; };

        EngineLoop.LoadScene(GameTables.FirstScene);
        int waitUntil = 0, pathWait = 0;
        while (maxFrames < 0 || EngineLoop.FrameCount < maxFrames)
        {
            while (steps.Count > 0 && EngineLoop.FrameCount >= waitUntil)
            {
                string step = steps.Peek();
                int r = RunStep(step, ref waitUntil);
                if (r == WaitScene || (r == WaitPath && ++pathWait < PathWaitFrames) || (r == WaitText && ++pathWait < TextWaitFrames))
                    break;
                if (r == WaitPath)
                    Console.WriteLine("[host] gave up on step (no such object): " + step);
                if (r == WaitText)
                    Console.WriteLine("[host] gave up on step (not seen): " + step);
                steps.Dequeue();
                pathWait = 0;
            }
            EngineLoop.Step();
            if (reached || Application.QuitRequested)
                break;
            Thread.Sleep(1);
        }

        Console.WriteLine("[host] stopped after frame " + EngineLoop.FrameCount + " in scene " + EngineLoop.LoadedSceneName);
        if (untilScene != null && !reached)
        {
            Console.WriteLine("[host] scene " + untilScene + " was not reached");
            return 1;
        }
        return 0;
    }

    const int Done = 0, WaitScene = 1, WaitPath = 2, WaitText = 3;

    // One step: Done, or what it waits for (its scene, its object).
    static int RunStep(string step, ref int waitUntil)
    {
        string[] p = step.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        switch (p[0])
        {
            case "wait":
                if (p.Length >= 3 && p[1] == "frames")
                {
                    waitUntil = EngineLoop.FrameCount + int.Parse(p[2]);
                    return Done;
                }
                if (p.Length >= 3 && p[1] == "scene")
                    return EngineLoop.LoadedSceneName == p[2] ? Done : WaitScene;
                if (p.Length >= 3 && p[1] == "text")
                    return log_.See(p[2]) ? Done : WaitText;
                if (p.Length >= 3 && p[1] == "shown")
                {
                    GameObject go = EngineLoop.FindPath(p[2]);
                    return go != null && go.activeInHierarchy ? Done : WaitText;
                }
                break;
            case "type":
                if (p.Length >= 2)
                {
                    GameObject go = EngineLoop.FindPath(p[1]);
                    if (go == null)
                        return WaitPath;
                    // the UIInput there, else the UILabel the game reads, else (a placeholder) a new UIInput
                    Type inputType = EngineLoop.FindType("UIInput"), labelType = EngineLoop.FindType("UILabel");
                    Component input = go.GetComponents(inputType).FirstOrDefault() ?? go.GetComponents(labelType).FirstOrDefault()
                        ?? go.GetComponent(inputType);
                    if (input == null)
                    {
                        Console.WriteLine("[host] no UIInput or UILabel at " + p[1]);
                        return Done;
                    }
                    input.GetType().GetProperty("text").SetValue(input, p.Length > 2 ? p[2] : "");
                    Console.WriteLine("[host] type " + p[1]);
                    return Done;
                }
                break;
            case "click":
                if (p.Length >= 2)
                {
                    GameObject go = EngineLoop.FindPath(p[1]);
                    if (go == null || !go.activeInHierarchy)
                        return WaitPath;
                    Component button = go.GetComponents(EngineLoop.FindType("UIImageButton")).FirstOrDefault() ?? go.GetComponents(EngineLoop.FindType("UIButton")).FirstOrDefault();
                    if (button != null && !(bool)button.GetType().GetProperty("isEnabled").GetValue(button))
                    {
                        Console.WriteLine("[host] click " + p[1] + ": the button is disabled");
                        return Done;
                    }
                    Console.WriteLine("[host] click " + p[1]);
                    go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
                    return Done;
                }
                break;
            case "send":
                if (p.Length >= 3)
                {
                    GameObject go = EngineLoop.FindPath(p[1]);
                    if (go == null || !go.activeInHierarchy)
                        return WaitPath;
                    string[] m = p[2].Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
                    Console.WriteLine("[host] send " + p[1] + " " + p[2]);
                    if (m.Length == 1)
                        go.SendMessage(m[0], SendMessageOptions.RequireReceiver);
                    else
                        go.SendMessage(m[0], m[1].StartsWith("@") ? EngineLoop.FindPath(m[1].Substring(1)) : bool.TryParse(m[1], out bool b) ? b : int.TryParse(m[1], out int n) ? n : m[1], SendMessageOptions.RequireReceiver);
                    return Done;
                }
                break;
            case "print":
                if (p.Length >= 2)
                {
                    // what the screen would show there: shown or hidden, and the texts of the labels shown in it
                    GameObject go = EngineLoop.FindPath(p[1]);
                    if (go == null)
                        return WaitPath;
                    Console.WriteLine("[host] print " + p[1] + ": " + (go.activeInHierarchy ? "shown" : "hidden") + string.Concat(
                        go.GetComponentsInChildren(EngineLoop.FindType("UILabel")).Select(l => " \"" + l.GetType().GetProperty("text").GetValue(l) + "\"")));
                    return Done;
                }
                break;
            case "show":
                if (p.Length >= 2)
                {
                    GameObject go = EngineLoop.FindPath(p[1]);
                    Component label = go == null ? null : go.GetComponents(EngineLoop.FindType("UILabel")).FirstOrDefault();
                    if (label == null)
                        return WaitPath;
                    Console.WriteLine("[host] show " + p[1] + ": " + label.GetType().GetProperty("text").GetValue(label) + " (" + label.GetType().GetProperty("color").GetValue(label) + ")");
                    return Done;
                }
                break;
            case "call":
                if (p.Length >= 2)
                {
                    int dot = p[1].LastIndexOf('.');
                    Type type = EngineLoop.FindType(p[1].Substring(0, dot));
                    Console.WriteLine("[host] call " + p[1]);
                    if (p.Length > 2)   // call TYPE.METHOD N: the method's one int argument
                        type.GetMethod(p[1].Substring(dot + 1), new[] { typeof(int) }).Invoke(null, new object[] { int.Parse(p[2]) });
                    else
                        type.GetMethod(p[1].Substring(dot + 1), Type.EmptyTypes).Invoke(null, null);
                    return Done;
                }
                break;
        }
        Console.WriteLine("[host] unknown step: " + step);
        return Done;
    }
}

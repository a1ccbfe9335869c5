// Stand-in for the Unity player: builds the start scene (or the test scene with --test-scene), queues the --touch
// touches on the engine's Input, then runs frames at 30 per second until Application.Quit or --seconds.
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using UnityEngine;

public static class Player
{
    private const int Fps = 30;

    public static void Main(string[] args)
    {
        double seconds = double.MaxValue;
        int i = Array.IndexOf(args, "--seconds");
        if (i >= 0 && i + 1 < args.Length)
        {
            seconds = double.Parse(args[i + 1], CultureInfo.InvariantCulture);
        }

        for (int t = Array.IndexOf(args, "--touch"); t >= 0 && t + 1 < args.Length; t = Array.IndexOf(args, "--touch", t + 1))
        {
            QueueTouch(args[t + 1]);
        }

        if (Array.IndexOf(args, "--test-scene") >= 0)
        {
            new GameObject("MainTest").AddComponent<MainTest>();
        }
        else
        {
            BuildScene();
        }

        Stopwatch clock = Stopwatch.StartNew();
        long frame = 0;
        while (!FrameLoop.quitRequested && clock.Elapsed.TotalSeconds < seconds)
        {
            FrameLoop.RunFrame(1f / Fps);
            frame++;
            int wait = (int)(frame * 1000 / Fps - clock.ElapsedMilliseconds);
            if (wait > 0)
            {
                Thread.Sleep(wait);
            }
        }
        FrameLoop.Quit();
    }

    // SECONDS,down|move|up,X,Y: at that time since the start, the finger goes down, moves or is lifted at the
    // screen point (pixels from the bottom-left corner).
    private static void QueueTouch(string touch)
    {
        string[] f = touch.Split(',');
        int kind = f.Length == 4 ? Array.IndexOf(new[] { "up", "down", "move" }, f[1]) : -1;
        if (kind < 0)
        {
            throw new ArgumentException("--touch " + touch + ": expected SECONDS,down|move|up,X,Y");
        }
        CultureInfo c = CultureInfo.InvariantCulture;
        Input.QueueTouch(float.Parse(f[0], c), kind > 0, new Vector2(float.Parse(f[2], c), float.Parse(f[3], c)));
    }

    public static void BuildScene()
    {
        GameObject cameraContainer = new GameObject("CameraContainer");
        GameObject mainCamera = new GameObject("Main Camera");
        mainCamera.transform.SetParent(cameraContainer.transform);
        // One world unit a design pixel, as the start scene sets the camera (GameEngine.ChangeStageSize keeps it so).
        mainCamera.AddComponent<Camera>().orthographicSize = Mathf.CeilToInt(Game.GameStageConfig.DesignHeight * 0.5f);

        GameObject sceneContainer = new GameObject("SceneContainer");
        foreach (string name in new[] { "mapContainer", "roleContainer", "damageContainer" })
        {
            new GameObject(name).transform.SetParent(sceneContainer.transform);
        }
        new GameObject("Root");

        new GameObject("Main").AddComponent<global::Main>();
    }
}

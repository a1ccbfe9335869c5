// Stand-in for the Unity player: builds the start scene, then runs frames at 30 per second until Application.Quit or --seconds.
using System;
using System.Diagnostics;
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
            seconds = double.Parse(args[i + 1], System.Globalization.CultureInfo.InvariantCulture);
        }

        BuildScene();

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

    public static void BuildScene()
    {
        GameObject cameraContainer = new GameObject("CameraContainer");
        GameObject mainCamera = new GameObject("Main Camera");
        mainCamera.transform.SetParent(cameraContainer.transform);
        mainCamera.AddComponent<Camera>();

        GameObject sceneContainer = new GameObject("SceneContainer");
        foreach (string name in new[] { "mapContainer", "roleContainer", "damageContainer" })
        {
            new GameObject(name).transform.SetParent(sceneContainer.transform);
        }
        new GameObject("Root");

        new GameObject("Main").AddComponent<global::Main>();
    }
}

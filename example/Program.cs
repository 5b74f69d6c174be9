// Plays the engine's part: sets up the pipeline asset and the game object, then makes the engine's calls.
using System;
using UnityEngine;
using UnityEngine.Rendering.Universal;

public class Program
{
    public static void Main(string[] args)
    {
        UniversalRenderPipelineAsset asset = new UniversalRenderPipelineAsset { renderScale = float.Parse(args[0]) };
        QualitySettings.renderPipeline = asset;
        GameObject gameObject = new GameObject();
        EnergySaver saver = gameObject.AddComponent<EnergySaver>();
        saver.profile = new EnergyProfile { RenderScaleMultiplier = float.Parse(args[1]) };
        RenderScaleAction action = gameObject.AddComponent<RenderScaleAction>();
        saver.Start();
        Console.WriteLine(asset.renderScale);
        action.OnDisable();
        Console.WriteLine(asset.renderScale);
    }
}

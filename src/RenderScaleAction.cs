/*
 * Scales the Universal Render Pipeline's render scale by an energy profile and puts it back when
 * disabled. Awake records the active pipeline asset and its starting render scale. Apply always
 * multiplies that saved value, so repeated calls don't compound, and OnDisable writes the saved
 * value back.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;

[RequireComponent(typeof(EnergySaver))]
public class RenderScaleAction : MonoBehaviour, IEnergyAction
{
    private RenderPipelineAsset _currentRenderPipelineAsset;
    /// <summary>
    /// Baseline scale from Awake; stays 0 when the pipeline isn't URP, in which case nothing is
    /// ever written.
    /// </summary>
    private float _cachedRenderScale;

    private void Awake()
    {
        _currentRenderPipelineAsset = QualitySettings.renderPipeline;

        if (_currentRenderPipelineAsset != null)
        {
            UniversalRenderPipelineAsset pipelineAsset = _currentRenderPipelineAsset as UniversalRenderPipelineAsset;
            if (pipelineAsset != null)
            {
                _cachedRenderScale = pipelineAsset.renderScale;
            }
        }
    }

    public void Apply(EnergyProfile profile)
    {
        if (profile == null)
        {
            return;
        }

        // Skips the change if the quality level now uses a different pipeline asset than the one
        // recorded in Awake.
        if (QualitySettings.renderPipeline == _currentRenderPipelineAsset)
        {
            UniversalRenderPipelineAsset energySavingPipelineAsset = _currentRenderPipelineAsset as UniversalRenderPipelineAsset;
            if (energySavingPipelineAsset != null)
            {
                // For example, a baseline of 1.0 with a multiplier of 0.5 gives 0.5.
                energySavingPipelineAsset.renderScale = _cachedRenderScale * profile.RenderScaleMultiplier;
            }
        }
    }

    public void OnDisable()
    {
        // Unlike Apply, this doesn't check that the asset is still active before restoring it.
        UniversalRenderPipelineAsset pipelineAsset = _currentRenderPipelineAsset as UniversalRenderPipelineAsset;
        if (pipelineAsset != null)
        {
            pipelineAsset.renderScale = _cachedRenderScale;
        }
    }
}

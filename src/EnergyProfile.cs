/// <summary>
/// Serializable settings handed to energy actions; the render-scale multiplier defaults to 1.
/// </summary>
[System.Serializable]
public class EnergyProfile
{
    public float RenderScaleMultiplier = 1f;
}

/// <summary>
/// Component behaviour that EnergySaver calls with its profile at Start.
/// </summary>
public interface IEnergyAction
{
    void Apply(EnergyProfile profile);
}

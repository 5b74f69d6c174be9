/*
 * On Start, passes its profile to each IEnergyAction component on the same game object.
 */
using UnityEngine;

public class EnergySaver : MonoBehaviour
{
    public EnergyProfile profile;

    public void Start()
    {
        foreach (IEnergyAction action in GetComponents<IEnergyAction>())
        {
            action.Apply(profile);
        }
    }
}

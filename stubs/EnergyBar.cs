// Stand-in for the Energy Bar Toolkit's fuel bar: an empty script, which the race turns off when the fuel runs out.
using UnityEngine;

public class EnergyBar : MonoBehaviour {
}

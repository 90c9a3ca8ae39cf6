// Stand-in for the camera image effects that the scripts look up by type name: plain behaviours
// that only carry the enabled switch.
using UnityEngine;

public class BloomOptimized : MonoBehaviour
{
}

public class ColorCorrectionCurves : MonoBehaviour
{
}

public class BlurOptimized : MonoBehaviour
{
}

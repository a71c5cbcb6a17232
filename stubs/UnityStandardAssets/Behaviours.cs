// Stand-in for Unity Standard Assets (not their code): the two behaviours the game switches on;
// only `enabled` is used, so they do nothing of their own.
using UnityEngine;

namespace UnityStandardAssets.Cameras
{
    public class AutoCam : MonoBehaviour { }
}

namespace UnityStandardAssets.Utility
{
    public class AutoMoveAndRotate : MonoBehaviour { }
}

// Stand-in for the Cinemachine camera plug-in: a virtual camera that is live while enabled.
using UnityEngine;

namespace Cinemachine
{
    public class CinemachineVirtualCamera : Behaviour
    {
    }
}

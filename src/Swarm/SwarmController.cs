using UnityEngine;

namespace Swarm
{
    /// <summary>
    /// Named only by a generated xLua bridge (DelegateBridge.__Gen_Delegate_Imp184); it has no
    /// members of its own here.
    /// </summary>
    public class SwarmController : MonoBehaviour
    {
        public class Agent
        {
        }
    }
}

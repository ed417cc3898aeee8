// Stand-in for the Unity engine, not Unity itself: UnityEngine.AI's NavMeshAgent. Path finding is the engine's and is
// not rebuilt: the agent keeps its destination and moves nothing by itself.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Component
    {
        public float speed { get; set; }

        public Vector3 destination { get; private set; }

        public bool SetDestination(Vector3 target)
        {
            destination = target;
            return true;
        }
    }
}

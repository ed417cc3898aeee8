// Stand-in for the Unity engine, not Unity itself: Transform, in Unity's conventions (degrees, y up, z forward, left-handed).
namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 position { get; set; }

        public Quaternion rotation { get; set; } = Quaternion.identity;

        /// <summary>
        /// Moves in the object's own space, as Unity's default does.
        /// </summary>
        public void Translate(Vector3 translation)
        {
            position = position + rotation * translation;
        }

        /// <summary>
        /// Turns about the object's own axes.
        /// </summary>
        public void Rotate(Vector3 eulers)
        {
            rotation = rotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z);
        }

        public void LookAt(Transform target)
        {
            rotation = Quaternion.LookRotation(target.position - position);
        }
    }
}

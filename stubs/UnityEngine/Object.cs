// Stand-in for the Unity engine, not Unity itself: UnityEngine.Object with the members that the scripts call.
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool 파괴됨;

        public string name { get; set; }

        /// <summary>
        /// Takes the object out of the scene at once: it gets no more messages, is found no more,
        /// and compares equal to null.
        /// </summary>
        public static void Destroy(Object obj)
        {
            obj.파괴();
        }

        internal virtual void 파괴()
        {
            파괴됨 = true;
        }

        /// <summary>
        /// A copy of the object with each of its components, at that place and rotation. A behaviour's
        /// copy gets its public fields only, as in Unity; other components are copied whole. Its
        /// behaviours wake once all of them are copied, as in Unity.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject 사본 = new GameObject(original.name) { tag = original.tag };
            사본.SetActive(false);
            사본.transform.position = position;
            사본.transform.rotation = rotation;

            foreach (Component 컴포넌트 in original.컴포넌트들.Where(컴포넌트 => !(컴포넌트 is Transform)))
            {
                사본.붙이기(컴포넌트.복제());
            }

            사본.SetActive(original.activeSelf);
            return 사본;
        }

        public static bool operator ==(Object 왼쪽, Object 오른쪽)
        {
            if (왼쪽 is null || 오른쪽 is null)
            {
                return (왼쪽 is null || 왼쪽.파괴됨) && (오른쪽 is null || 오른쪽.파괴됨);
            }

            return ReferenceEquals(왼쪽, 오른쪽);
        }

        public static bool operator !=(Object 왼쪽, Object 오른쪽)
        {
            return !(왼쪽 == 오른쪽);
        }

        public override bool Equals(object 다른것)
        {
            return 다른것 is Object 다른오브젝트 ? this == 다른오브젝트 : 다른것 is null && 파괴됨;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}

// Stand-in for the Unity engine, not Unity itself: GameObject with the members that the scripts and the host's part call.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> 컴포넌트들 = new List<Component>();

        bool 활성 = true;

        public string tag { get; set; } = "Untagged";

        public Transform transform { get; }

        public bool activeSelf => 활성;

        /// <summary>
        /// A new object is active and stands in the loaded scene, with its Transform.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            SceneManager.오브젝트들.Add(this);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return SceneManager.오브젝트들.FirstOrDefault(오브젝트 => 오브젝트.활성 && 오브젝트.tag == tag);
        }

        /// <summary>
        /// Setting an object active wakes each behaviour that has not woken yet.
        /// </summary>
        public void SetActive(bool value)
        {
            활성 = value;

            if (활성)
            {
                foreach (MonoBehaviour 행동 in 컴포넌트들.OfType<MonoBehaviour>().ToArray())
                {
                    행동.깨우기();
                }
            }
        }

        public T GetComponent<T>()
        {
            return 컴포넌트들.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T 컴포넌트 = new T();
            붙이기(컴포넌트);
            return 컴포넌트;
        }

        internal void 붙이기(Component 컴포넌트)
        {
            컴포넌트.gameObject = this;
            컴포넌트들.Add(컴포넌트);

            if (컴포넌트 is MonoBehaviour 행동)
            {
                행동.깨어남 = false;

                if (활성)
                {
                    행동.깨우기();
                }
            }
        }

        /// <summary>
        /// Calls the named method, private or public, on each behaviour. An inactive or destroyed
        /// object gets no message.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            if (파괴됨 || !활성)
            {
                return;
            }

            foreach (MonoBehaviour 행동 in 컴포넌트들.OfType<MonoBehaviour>().ToArray())
            {
                행동.호출(methodName, value);
            }
        }

        internal override void 파괴()
        {
            base.파괴();
            SceneManager.오브젝트들.Remove(this);

            foreach (Component 컴포넌트 in 컴포넌트들)
            {
                컴포넌트.파괴();
            }
        }
    }
}

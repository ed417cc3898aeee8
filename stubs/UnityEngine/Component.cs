// Stand-in for the Unity engine, not Unity itself: the components that the scripts call, with only their called members.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public string tag => gameObject.tag;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        internal virtual Component 복제()
        {
            return (Component)MemberwiseClone();
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool 깨어남;

        /// <summary>
        /// A new behaviour of the same type with only the public fields copied, as Unity copies what it
        /// serializes: private fields start at their declared values.
        /// </summary>
        internal override Component 복제()
        {
            Component 사본 = (Component)System.Activator.CreateInstance(GetType());

            foreach (FieldInfo 필드 in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                필드.SetValue(사본, 필드.GetValue(this));
            }

            return 사본;
        }

        internal void 깨우기()
        {
            if (!깨어남)
            {
                깨어남 = true;
                호출("Awake", null);
            }
        }

        internal void 호출(string 메서드이름, object 값)
        {
            MethodInfo 메서드 = GetType().GetMethod(메서드이름, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

            if (메서드 != null)
            {
                object[] 인자 = 메서드.GetParameters().Length == 0 ? null : new[] { 값 };
                메서드.Invoke(this, BindingFlags.DoNotWrapExceptions, null, 인자, null);
            }
        }
    }

    public class Collider : Component
    {
    }

    public class AudioSource : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class Animator : Component
    {
        Dictionary<string, bool> 값들 = new Dictionary<string, bool>();

        /// <summary>
        /// The copy gets its own parameters, so setting one on the copy leaves the original alone.
        /// </summary>
        internal override Component 복제()
        {
            Animator 사본 = (Animator)base.복제();
            사본.값들 = new Dictionary<string, bool>(값들);
            return 사본;
        }

        public void SetBool(string name, bool value)
        {
            값들[name] = value;
        }

        public bool GetBool(string name)
        {
            return 값들.TryGetValue(name, out bool 값) && 값;
        }
    }
}

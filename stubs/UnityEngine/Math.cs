// Stand-in for the Unity engine, not Unity itself: Vector3, Quaternion and Color with the members that the scripts use.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero => new Vector3(0f, 0f, 0f);

        public static Vector3 forward => new Vector3(0f, 0f, 1f);

        public static Vector3 up => new Vector3(0f, 1f, 0f);

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public static Vector3 operator *(float d, Vector3 a)
        {
            return a * d;
        }
    }

    /// <summary>
    /// A rotation as a unit quaternion. Angles are in degrees.
    /// </summary>
    public struct Quaternion
    {
        readonly float x;
        readonly float y;
        readonly float z;
        readonly float w;

        Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity => new Quaternion(0f, 0f, 0f, 1f);

        /// <summary>
        /// The rotation that applies rhs first, then lhs.
        /// </summary>
        public static Quaternion operator *(Quaternion lhs, Quaternion rhs)
        {
            return new Quaternion(
                lhs.w * rhs.x + lhs.x * rhs.w + lhs.y * rhs.z - lhs.z * rhs.y,
                lhs.w * rhs.y + lhs.y * rhs.w + lhs.z * rhs.x - lhs.x * rhs.z,
                lhs.w * rhs.z + lhs.z * rhs.w + lhs.x * rhs.y - lhs.y * rhs.x,
                lhs.w * rhs.w - lhs.x * rhs.x - lhs.y * rhs.y - lhs.z * rhs.z);
        }

        public static Vector3 operator *(Quaternion rotation, Vector3 point)
        {
            // point + 2w(u x point) + 2u x (u x point), where u is the vector part.
            Vector3 축 = new Vector3(rotation.x, rotation.y, rotation.z);
            Vector3 두배외적 = 2f * 외적(축, point);
            return point + rotation.w * 두배외적 + 외적(축, 두배외적);
        }

        /// <summary>
        /// As in Unity: z degrees about z first, then x about x, then y about y.
        /// </summary>
        internal static Quaternion Euler(float x, float y, float z)
        {
            return 축회전(Vector3.up, y) * 축회전(new Vector3(1f, 0f, 0f), x) * 축회전(Vector3.forward, z);
        }

        /// <summary>
        /// The rotation whose forward points along the direction, with no roll.
        /// </summary>
        internal static Quaternion LookRotation(Vector3 방향)
        {
            double 수평거리 = Math.Sqrt(방향.x * 방향.x + 방향.z * 방향.z);
            double 도 = 180.0 / Math.PI;
            return Euler((float)(Math.Atan2(-방향.y, 수평거리) * 도), (float)(Math.Atan2(방향.x, 방향.z) * 도), 0f);
        }

        static Quaternion 축회전(Vector3 축, float 각도)
        {
            double 반각 = 각도 * Math.PI / 360.0;
            float 사인 = (float)Math.Sin(반각);
            return new Quaternion(축.x * 사인, 축.y * 사인, 축.z * 사인, (float)Math.Cos(반각));
        }

        static Vector3 외적(Vector3 a, Vector3 b)
        {
            return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            a = 1f;
        }
    }
}

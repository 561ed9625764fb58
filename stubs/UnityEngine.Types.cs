// Stand-in for the Unity engine's value types and static services (UnityEngine): vectors,
// Quaternion.identity, Random, Time, Debug and the 2D point test of Physics2D.
using System;

namespace UnityEngine {

    public struct Vector2 {
        public float x;
        public float y;

        public Vector2(float x, float y) {
            this.x = x;
            this.y = y;
        }

        public static Vector2 zero {
            get { return new Vector2(0, 0); }
        }

        public static implicit operator Vector3(Vector2 v) {
            return new Vector3(v.x, v.y, 0);
        }

        public static implicit operator Vector2(Vector3 v) {
            return new Vector2(v.x, v.y);
        }
    }

    public struct Vector3 {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z) {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b) {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        /// <summary>
        /// Exact per-component comparison in this stub, unlike Unity, whose Vector3 == also treats
        /// vectors within about 1e-5 of each other as equal.
        /// </summary>
        public static bool operator ==(Vector3 a, Vector3 b) {
            return a.x == b.x && a.y == b.y && a.z == b.z;
        }

        public static bool operator !=(Vector3 a, Vector3 b) {
            return !(a == b);
        }

        public override bool Equals(object o) {
            return o is Vector3 v && this == v;
        }

        public override int GetHashCode() {
            return HashCode.Combine(x, y, z);
        }

        // Moves at most maxDistanceDelta towards target and lands exactly on it once closer.
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) {
            Vector3 d = target - current;
            float distance = (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
            if (distance <= maxDistanceDelta || distance == 0) return target;
            float f = maxDistanceDelta / distance;
            return new Vector3(current.x + d.x * f, current.y + d.y * f, current.z + d.z * f);
        }

        public override string ToString() {
            return "(" + x.ToString("0.00") + ", " + y.ToString("0.00") + ", " + z.ToString("0.00") + ")";
        }
    }

    public struct Quaternion {
        public static Quaternion identity {
            get { return new Quaternion(); }
        }
    }

    public static class Random {
        static System.Random generator = new System.Random();

        // The upper bound is excluded.
        public static int Range(int minInclusive, int maxExclusive) {
            return maxExclusive <= minInclusive ? minInclusive : generator.Next(minInclusive, maxExclusive);
        }
    }

    public static class Time {
        public static float deltaTime;
        internal static float time;
    }

    public static class Debug {
        public static void Log(object message) {
            Console.WriteLine(message);
        }

        public static void LogError(object message) {
            Console.Error.WriteLine(message);
        }
    }

    public struct RaycastHit2D {
        public BoxCollider2D collider;

        public static implicit operator bool(RaycastHit2D hit) {
            return hit.collider != null;
        }
    }

    public static class Physics2D {
        // Only the zero-length ray that the scripts cast: a hit when an enabled BoxCollider2D on
        // an active object whose layer is in the mask covers the point.
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask) {
            // direction and distance are never read here: only the origin point is tested, whereas
            // Unity casts along direction for up to distance.
            foreach (GameObject go in Engine.scene) {
                if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0) continue;
                BoxCollider2D box = go.GetComponent<BoxCollider2D>();
                if (box == null || !box.enabled) continue;
                Vector3 p = go.transform.position;
                if (Math.Abs(origin.x - p.x) <= box.size.x / 2 && Math.Abs(origin.y - p.y) <= box.size.y / 2) {
                    return new RaycastHit2D { collider = box };
                }
            }
            return new RaycastHit2D();
        }
    }
}

// Stand-in for the Unity engine: physics (Collider, BoxCollider, Physics.Raycast against box colliders).
using System;

namespace UnityEngine
{
    public struct RaycastHit
    {
        internal Collider m_Collider;
        internal Vector3 m_Point;
        internal float m_Distance;

        public Collider collider => m_Collider;
        public Transform transform => m_Collider is null ? null : m_Collider.transform;
        public Vector3 point => m_Point;
        public float distance => m_Distance;
    }

    public class Collider : Component
    {
        [SerializeField] bool m_Enabled = true;

        public bool enabled { get => m_Enabled; set => m_Enabled = value; }

        public virtual Bounds bounds => new Bounds(transform.position, Vector3.zero);

        // Distance along the ray to where it enters the collider; false when missed or the origin is inside.
        internal virtual bool RaycastCollider(Ray ray, out float distance)
        {
            distance = 0f;
            return false;
        }
    }

    public class BoxCollider : Collider
    {
        [SerializeField] Vector3 m_Center;
        [SerializeField] Vector3 m_Size = Vector3.one;

        public Vector3 center { get => m_Center; set => m_Center = value; }
        public Vector3 size { get => m_Size; set => m_Size = value; }

        // The world axis-aligned box around the transformed box.
        public override Bounds bounds
        {
            get
            {
                var t = transform;
                Vector3 e = m_Size * 0.5f;
                Vector3 lo = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue), hi = -lo;
                for (int i = 0; i < 8; i++)
                {
                    var corner = m_Center + new Vector3((i & 1) != 0 ? e.x : -e.x, (i & 2) != 0 ? e.y : -e.y, (i & 4) != 0 ? e.z : -e.z);
                    var p = t.TransformPoint(corner);
                    lo = new Vector3(Math.Min(lo.x, p.x), Math.Min(lo.y, p.y), Math.Min(lo.z, p.z));
                    hi = new Vector3(Math.Max(hi.x, p.x), Math.Max(hi.y, p.y), Math.Max(hi.z, p.z));
                }
                return Bounds.FromMinMax(lo, hi);
            }
        }

        // Exact test against the rotated/scaled box, done in the collider's local space.
        internal override bool RaycastCollider(Ray ray, out float distance)
        {
            var t = transform;
            var o = t.InverseTransformPoint(ray.origin);
            var d = t.InverseTransformPoint(ray.origin + ray.direction) - o;   // one world unit along the ray
            Vector3 e = new Vector3(Math.Abs(m_Size.x), Math.Abs(m_Size.y), Math.Abs(m_Size.z)) * 0.5f;
            if (!Bounds.IntersectSlabs(o, d, m_Center - e, m_Center + e, out distance)) return false;
            return distance >= 0f;
        }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) => Raycast(ray, out hitInfo, Mathf.Infinity);

        // Nearest enabled collider on an active object of the live scene within maxDistance.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            bool hit = false;
            float best = float.PositiveInfinity;
            foreach (var c in EngineHost.s_SceneComponents.ToArray())
            {
                if (!(c is Collider col) || col.m_Destroyed || !col.enabled || !col.m_GameObject.activeInHierarchy) continue;
                if (!col.RaycastCollider(ray, out float d) || d > maxDistance || d >= best) continue;
                best = d;
                hit = true;
                hitInfo = new RaycastHit { m_Collider = col, m_Point = ray.GetPoint(d), m_Distance = d };
            }
            return hit;
        }
    }
}

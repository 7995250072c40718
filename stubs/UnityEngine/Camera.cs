// Stand-in for the Unity engine: Camera (a perspective pinhole camera), Screen and Cursor.
using System;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        [SerializeField] float m_FieldOfView = 60f;
        [SerializeField] float m_NearClipPlane = 0.3f;
        [SerializeField] float m_FarClipPlane = 1000f;

        // First enabled camera on an active object of the live scene.
        public static Camera main
        {
            get
            {
                // This stub does no tag check: Unity's Camera.main returns the first enabled
                // camera tagged MainCamera, while this stub takes any active, enabled camera in
                // scene component order.
                foreach (var c in EngineHost.s_SceneComponents)
                    if (c is Camera cam && cam.isActiveAndEnabled) return cam;
                return null;
            }
        }

        public float fieldOfView { get => m_FieldOfView; set => m_FieldOfView = value; }   // vertical, degrees
        public float nearClipPlane { get => m_NearClipPlane; set => m_NearClipPlane = value; }
        public float farClipPlane { get => m_FarClipPlane; set => m_FarClipPlane = value; }
        public float aspect => Screen.width / (float)Screen.height;

        float TanHalfFov => (float)Math.Tan(m_FieldOfView * 0.5 * Math.PI / 180.0);

        // Screen origin is bottom-left; the ray starts on the near plane.
        public Ray ScreenPointToRay(Vector3 pos)
        {
            float nx = pos.x / Screen.width * 2f - 1f, ny = pos.y / Screen.height * 2f - 1f;
            float th = TanHalfFov;
            var local = new Vector3(nx * th * aspect, ny * th, 1f);
            var t = transform;
            var rot = t.rotation;
            return new Ray(t.position + rot * (local * m_NearClipPlane), rot * local);
        }

        // z is the distance along the camera's forward axis.
        public Vector3 WorldToScreenPoint(Vector3 world)
        {
            var t = transform;
            var local = Quaternion.Inverse(t.rotation) * (world - t.position);
            float th = TanHalfFov, z = local.z;
            float nx = local.x / (z * th * aspect), ny = local.y / (z * th);
            return new Vector3((nx + 1f) * 0.5f * Screen.width, (ny + 1f) * 0.5f * Screen.height, z);
        }
    }

    public static class Screen
    {
        static int s_Width = 1920, s_Height = 1080;
        static bool s_FullScreen = true;

        // The setters are stand-in API (the host's window).
        public static int width { get => s_Width; set => s_Width = Math.Max(1, value); }
        public static int height { get => s_Height; set => s_Height = Math.Max(1, value); }
        public static bool fullScreen { get => s_FullScreen; set => s_FullScreen = value; }

        internal static void Reset()
        {
            s_Width = 1920;
            s_Height = 1080;
            s_FullScreen = true;
        }
    }

    public enum CursorLockMode { None, Locked, Confined }

    public static class Cursor
    {
        public static CursorLockMode lockState { get; set; }
        public static bool visible { get; set; } = true;

        internal static void Reset()
        {
            lockState = CursorLockMode.None;
            visible = true;
        }
    }
}

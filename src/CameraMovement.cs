/*
 * Switches the level camera's field of view between a wide value and a zoomed-in value, driven by
 * the zoom actions each frame. Awake caches the Camera that RequireComponent guarantees and
 * records the first instance for GetInstance.
 */
using UnityEngine;

/// <summary>
/// The level camera: the zoom actions move it between the wide view and the zoomed-in one.
/// </summary>
[RequireComponent(typeof(Camera))]
public class CameraMovement : MonoBehaviour
{
    private static CameraMovement s_instance;

    public float wideFoV = 60f;
    public float zoomedInFoV = 30f;

    private bool m_bZoomedIn;
    private Camera m_camera;

    public static CameraMovement GetInstance()
    {
        return s_instance;
    }

    internal void Awake()
    {
        if (s_instance == null)
        {
            s_instance = this;
        }
        m_camera = GetComponent<Camera>();
    }

    internal void OnDestroy()
    {
        if (this == s_instance)
        {
            s_instance = null;
        }
    }

    internal void Update()
    {
        // If zoom-in and zoom-out are both pressed in the same frame, zoom-in wins.
        if (InputWrapper.GetButtonDown(InputAction.InGame_Camera.ZoomCameraIn))
        {
            m_bZoomedIn = true;
        }
        else if (InputWrapper.GetButtonDown(InputAction.InGame_Camera.ZoomCameraOut))
        {
            m_bZoomedIn = false;
        }
        // The field of view is written every frame, so changes to wideFoV or zoomedInFoV take
        // effect on the next Update.
        m_camera.fieldOfView = m_bZoomedIn ? zoomedInFoV : wideFoV;
    }

    public bool IsZoomedIn()
    {
        return m_bZoomedIn;
    }
}

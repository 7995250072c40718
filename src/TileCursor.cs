/*
 * Moves a single shared grid cursor for controller play. Each Update reads the two navigation axes
 * and turns each into a step of -1, 0 or +1 once it passes the controller's tolerance. The cursor
 * moves only when the target tile exists, then waits the move delay before moving again. Callers
 * read the tile's world position or the part on it, and can cache the tile and restore it later.
 */
using UnityEngine;

/// <summary>
/// The tile cursor a controller moves over the kitchen grid, one tile per move delay while the
/// navigation axes are held.
/// </summary>
public class TileCursor : MonoBehaviour
{
    private static TileCursor s_instance;

    private int m_x;
    private int m_z;
    /// <summary>
    /// The cached tile is 0,0 until CacheSelectedTile runs, so RestoreSelectedTile before then
    /// sends the cursor to tile 0,0.
    /// </summary>
    private int m_cachedX;
    private int m_cachedZ;
    private float m_nextMoveTime;
    private KitchenPart m_partBeingPlaced;
    private bool m_bSelectingPartForConnection;
    private bool m_bCreatingBlueprint;

    public static TileCursor GetInstance()
    {
        return s_instance;
    }

    /// <summary>
    /// Only the first instance becomes the shared one; later instances still run Update but
    /// GetInstance never returns them.
    /// </summary>
    internal void Awake()
    {
        if (s_instance == null)
        {
            s_instance = this;
        }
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
        ControllerInterface controllerInterface = ControllerInterface.GetInstance();
        // Returns before reading any input while the last move's delay is still running; the check
        // uses the unscaled clock.
        if (controllerInterface == null || !controllerInterface.IsUsingController() || !controllerInterface.IsValidFocusForCursor() || CachedData.unscaledTime < m_nextMoveTime)
        {
            return;
        }
        float horizontal = InputWrapper.GetAxis(InputAction.InGame_World.NavigateTileHorizontal);
        float vertical = InputWrapper.GetAxis(InputAction.InGame_World.NavigateTileVertical);
        // With a tolerance of 0.5, an axis value of 0.7 gives 1, -0.7 gives -1, and both 0.3 and
        // exactly 0.5 give 0; holding both axes moves diagonally in one step.
        int dx = Mathf.Abs(horizontal) > controllerInterface.GetMoveTolerance() ? (horizontal > 0f ? 1 : -1) : 0;
        int dz = Mathf.Abs(vertical) > controllerInterface.GetMoveTolerance() ? (vertical > 0f ? 1 : -1) : 0;
        Kitchen kitchen = Initializer.GetInstance().kitchen;
        // A diagonal move checks only its target tile. A blocked move leaves the timer unchanged,
        // so the next frame tries again.
        if ((dx != 0 || dz != 0) && kitchen.DoesTileExist(m_x + dx, m_z + dz))
        {
            m_x += dx;
            m_z += dz;
            m_nextMoveTime = CachedData.unscaledTime + controllerInterface.GetMoveDelay();
        }
    }

    public Vector3 GetSelectedTilePosition()
    {
        return Initializer.GetInstance().kitchen.GetTileCoords(m_x, m_z);
    }

    public KitchenPart GetPartUnderCursor()
    {
        return Initializer.GetInstance().kitchen.GetPartAt(m_x, m_z);
    }

    public void SetPartBeingPlaced(KitchenPart part)
    {
        m_partBeingPlaced = part;
    }

    public void SetSelectingPartForConnection(bool bSelecting)
    {
        m_bSelectingPartForConnection = bSelecting;
    }

    public void SetCreatingBlueprint(bool bCreating)
    {
        m_bCreatingBlueprint = bCreating;
    }

    public void CacheSelectedTile()
    {
        m_cachedX = m_x;
        m_cachedZ = m_z;
    }

    public void RestoreSelectedTile()
    {
        m_x = m_cachedX;
        m_z = m_cachedZ;
    }
}

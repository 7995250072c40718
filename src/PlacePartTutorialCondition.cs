/*
 * Checks that parts of one named kind stand on a set of tiles, optionally with a required facing,
 * and places markers on those tiles. IsMet and SpawnIndicators both fill in the kitchen lazily
 * from the Initializer singleton and round each coordinate to a tile index. SpawnIndicators keeps
 * each marker it creates so that DespawnIndicators can destroy them later. The same facing
 * quaternion sets the markers' rotation and serves as the target for the rotation test.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Met only when every listed tile holds a part with this internalName and, unless orientation is
/// Irrelevant, the required facing. An empty coordinates list is met at once.
/// </summary>
public class PlacePartTutorialCondition : TutorialCondition
{
    public Kitchen kitchen;
    public List<Vector2> coordinates = new List<Vector2>();
    public string partName;
    public TutorialConditionPartOrientation orientation;

    /// <summary>
    /// Holds the markers made by SpawnIndicators so DespawnIndicators can find them.
    /// </summary>
    List<GameObject> spawnedIndicators = new List<GameObject>();

    public override bool IsMet()
    {
        if (kitchen == null)
        {
            kitchen = Initializer.GetInstance().kitchen;
        }

        // Returns false at the first tile that is missing, empty, holds another kind of part or
        // faces the wrong way, so only a full pass over the list yields true.
        foreach (Vector2 location in coordinates)
        {
            int x = Mathf.RoundToInt(location.x);
            int y = Mathf.RoundToInt(location.y);
            if(!kitchen.DoesTileExist(x, y) || !kitchen.IsTileOccupied(x, y))
            {
                return false;
            }

            if (kitchen.GetPartAt(x, y).internalName != partName)
            {
                return false;
            }

            if (!CheckAngle(kitchen.GetPartAt(x, y)))
            {
                return false;
            }
        }
        return true;
    }

    protected bool CheckAngle(KitchenPart part)
    {
        if (orientation == TutorialConditionPartOrientation.Irrelevant)
        {
            return true;
        }

        // Allows less than one degree of difference, so slight float error in a rotation still
        // passes. For example, a part turned 90 degrees from the target gives an angle of 90 and
        // fails.
        return Quaternion.Angle(GetOrientationQuaternion(), part.transform.rotation) < 1.0f;
    }


    public override void SpawnIndicators(TutorialManager tm)
    {
        if (kitchen == null)
        {
            kitchen = Initializer.GetInstance().kitchen;
        }

        foreach (Vector2 location in coordinates)
        {
            int x = Mathf.RoundToInt(location.x);
            int y = Mathf.RoundToInt(location.y);
            Vector3 pos = kitchen.GetTileCoords(x, y);

            // Irrelevant orientation picks the prefab without a rotation cue. The marker is still
            // rotated below, which for Irrelevant means the identity rotation.
            GameObject indicator = GameObject.Instantiate(
                (orientation == TutorialConditionPartOrientation.Irrelevant
                    ? tm.partPlacementNoRotationIndicatorPrefab
                    : tm.partPlacementIndicatorPrefab)
                );
            indicator.transform.position = Vector3.up * 0.05f + pos;
            indicator.transform.rotation = GetOrientationQuaternion();

            spawnedIndicators.Add(indicator);
        }
        
    }
    public override void DespawnIndicators()
    {
        foreach (GameObject indicator in spawnedIndicators)
        {
            // Unity defers the actual destruction until the end of the current frame. The list is
            // not cleared here, so it still holds the destroyed markers afterward.
            Destroy(indicator);
        }
    }
    /// <summary>
    /// Maps each direction to a facing along the world axes with up as Y; Irrelevant and any other value
    /// give the identity rotation.
    /// </summary>
    private Quaternion GetOrientationQuaternion()
    {
        if(orientation == TutorialConditionPartOrientation.East)
        {
            return Quaternion.LookRotation(Vector3.right, Vector3.up);
        }
        else if (orientation == TutorialConditionPartOrientation.North)
        {
            return Quaternion.LookRotation(Vector3.forward, Vector3.up);
        }
        else if (orientation == TutorialConditionPartOrientation.West)
        {
            return Quaternion.LookRotation(Vector3.left, Vector3.up);
        }
        else if (orientation == TutorialConditionPartOrientation.South)
        {
            return Quaternion.LookRotation(Vector3.back, Vector3.up);
        }
        else
        {
            return Quaternion.identity;
        }
    }

}

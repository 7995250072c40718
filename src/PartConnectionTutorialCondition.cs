/*
 * Checks whether the part on one tile has the part on a second tile at a given slot in its
 * connection list. Both locations are rounded to whole tile indices, and a missing kitchen is
 * fetched from the Initializer singleton on first use.
 */
using System.Collections.Generic;
using UnityEngine;

public class PartConnectionTutorialCondition : TutorialCondition
{
    public Kitchen kitchen;
    public Vector2 part1Location;
    public Vector2 part2Location;
    public int connectionIdx;

    public override bool IsMet()
    {
        if (kitchen == null)
        {
            kitchen = Initializer.GetInstance().kitchen;
        }

        int x = Mathf.RoundToInt(part1Location.x);
        int y = Mathf.RoundToInt(part1Location.y);
        if(!kitchen.DoesTileExist(x, y) || !kitchen.IsTileOccupied(x, y))
        {
            return false;
        }

        KitchenPart part1 = kitchen.GetPartAt(x, y);

        x = Mathf.RoundToInt(part2Location.x);
        y = Mathf.RoundToInt(part2Location.y);
        if (!kitchen.DoesTileExist(x, y) || !kitchen.IsTileOccupied(x, y))
        {
            return false;
        }

        KitchenPart part2 = kitchen.GetPartAt(x, y);

        List<KitchenPart> connections = part1.GetConnectedParts();
        // The count test stops an out-of-range index from throwing, and the part must be that
        // exact object at connectionIdx, not merely connected somewhere.
        if(connections.Count > connectionIdx && connections[connectionIdx] == part2)
        {
            return true;
        }

        return false;
    }


}

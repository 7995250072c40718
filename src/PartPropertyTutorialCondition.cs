/*
 * Checks whether one property of the part on a tile, in its string form, exactly equals
 * expectedValue by an ordinal, case-sensitive comparison. A missing or empty tile fails the check.
 */
using UnityEngine;

public class PartPropertyTutorialCondition : TutorialCondition
{
    public Kitchen kitchen;
    public Vector2 partLocation;
    public int propertyIdx;
    public string expectedValue;

    public override bool IsMet()
    {
        if (kitchen == null)
        {
            kitchen = Initializer.GetInstance().kitchen;
        }

        int x = Mathf.RoundToInt(partLocation.x);
        int y = Mathf.RoundToInt(partLocation.y);
        if(!kitchen.DoesTileExist(x, y) || !kitchen.IsTileOccupied(x, y))
        {
            return false;
        }

        KitchenPart part = kitchen.GetPartAt(x, y);
        return string.CompareOrdinal(part.GetProperties()[propertyIdx].GetStringRepresentation(), expectedValue) == 0;
    }
}

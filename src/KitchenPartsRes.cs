using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Makes kitchen parts from their data files, one a part under KitchenParts/. A part is a GameObject
/// with a box collider over its tiles, the part component of the class the data names filled with
/// the data's fields, and the Indicators/Yes, Indicators/No (and, for parts with a range,
/// Indicators/Range) children.
/// </summary>
public class KitchenPartsRes
{
    [Serializable]
    private class PartData
    {
        public string partClass = "KitchenPart";
        public bool hasRange;
    }

    public KitchenPart CreateNewInstance(string internalName)
    {
        string json = Resources.Load<TextAsset>("KitchenParts/" + internalName).text;
        PartData data = JsonUtility.FromJson<PartData>(json);

        GameObject partObject = new GameObject(internalName);
        // Awake waits for the data, as it would for a prefab's saved fields.
        partObject.SetActive(false);
        BoxCollider boxCollider = partObject.AddComponent<BoxCollider>();
        KitchenPart part = (KitchenPart)partObject.AddComponent(Type.GetType(data.partClass));
        JsonUtility.FromJsonOverwrite(json, part);
        boxCollider.size = new Vector3(part.tilesWide, 1f, part.tilesDeep);
        boxCollider.center = new Vector3((part.tilesWide - 1) * 0.5f, 0.5f, (part.tilesDeep - 1) * 0.5f);

        Transform indicators = NewChild("Indicators", partObject.transform);
        NewChild("Yes", indicators).gameObject.SetActive(false);
        NewChild("No", indicators).gameObject.SetActive(false);
        if (data.hasRange)
        {
            NewChild("Range", indicators).gameObject.SetActive(false);
        }
        partObject.SetActive(true);
        return part;
    }

    public IEnumerable<string> GetAllInternalNames()
    {
        return Resources.LoadAll<TextAsset>("KitchenParts").Select(data => data.name);
    }

    private static Transform NewChild(string name, Transform parent)
    {
        Transform child = new GameObject(name).transform;
        child.SetParent(parent, false);
        return child;
    }
}

using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using UnityEngine;

/// <summary>
/// Makes kitchen parts from the KitchenParts data file. A part is a GameObject with a box collider
/// over its tiles, the part component of the class the data names filled with the data's fields,
/// and the Indicators/Yes, Indicators/No (and, for parts with a range, Indicators/Range) children.
/// </summary>
public class KitchenPartsRes
{
    [Serializable]
    private class PartData
    {
        public string partClass = "KitchenPart";
        public bool hasRange;
    }

    private Dictionary<string, string> m_partsData;

    public KitchenPart CreateNewInstance(string internalName)
    {
        string json = GetPartsData()[internalName];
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
        return GetPartsData().Keys;
    }

    private static Transform NewChild(string name, Transform parent)
    {
        Transform child = new GameObject(name).transform;
        child.SetParent(parent, false);
        return child;
    }

    private Dictionary<string, string> GetPartsData()
    {
        if (m_partsData == null)
        {
            m_partsData = new Dictionary<string, string>();
            foreach (JsonNode part in JsonNode.Parse(Resources.Load<TextAsset>("KitchenParts").text)["parts"].AsArray())
            {
                m_partsData[(string)part["internalName"]] = part.ToJsonString();
            }
        }
        return m_partsData;
    }
}

using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Builds saved layouts into the kitchen: a level's predefined kitchen, a scenario's or a shared
/// test site's initial layout, and the save slots, whose list is the save metadata.
/// </summary>
public class SaveLoadManager : MonoBehaviour
{
    [Serializable]
    private class KitchenLayout
    {
        public List<SavedKitchenPart> parts = new List<SavedKitchenPart>();
    }

    public const int kNumberOfSlots = 3;

    private static SaveLoadManager s_instance;

    public event Action OnMetadataReady;

    private List<int> m_usedSlots = new List<int>();

    public static SaveLoadManager GetInstance()
    {
        return s_instance;
    }

    internal void Awake()
    {
        if (s_instance == null)
        {
            s_instance = this;
        }
    }

    /// <summary>
    /// Reads which slots hold a save, then announces the metadata.
    /// </summary>
    internal void Start()
    {
        m_usedSlots.Clear();
        for (int slot = 0; slot < kNumberOfSlots; slot++)
        {
            if (AbstractPlatform.GetInstance().IO.ReadFile(GetSlotFileName(slot)) != null)
            {
                m_usedSlots.Add(slot);
            }
        }
        if (OnMetadataReady != null)
        {
            OnMetadataReady();
        }
    }

    internal void OnDestroy()
    {
        if (this == s_instance)
        {
            s_instance = null;
        }
    }

    public void LoadAndBuildPredefinedKitchen(string kitchenFile)
    {
        BuildLayout(JsonUtility.FromJson<KitchenLayout>(Resources.Load<TextAsset>("Kitchens/" + kitchenFile).text).parts);
    }

    public void BuildScenarioInitialLayout(Scenario scenario)
    {
        BuildLayout(scenario.parts);
    }

    public void BuildWorkshopTestSiteInitialLayout(ShareableTestSite testSite)
    {
        BuildLayout(testSite.parts);
    }

    /// <summary>
    /// Replaces the kitchen with the slot's saved layout; a slot without a save changes nothing.
    /// </summary>
    public void LoadSave(int slot)
    {
        if (!m_usedSlots.Contains(slot))
        {
            return;
        }
        KitchenBuilder.GetInstance().RemoveAllParts();
        BuildLayout(JsonUtility.FromJson<KitchenLayout>(AbstractPlatform.GetInstance().IO.ReadFile(GetSlotFileName(slot))).parts);
    }

    private static string GetSlotFileName(int slot)
    {
        return "Save" + slot + ".json";
    }

    /// <summary>
    /// Places each part on its tile, facing its way, with its saved property values.
    /// </summary>
    private void BuildLayout(List<SavedKitchenPart> savedParts)
    {
        Kitchen kitchen = Initializer.GetInstance().kitchen;
        KitchenBuilder kitchenBuilder = KitchenBuilder.GetInstance();
        foreach (SavedKitchenPart savedPart in savedParts)
        {
            KitchenPart part = AutomachefResources.KitchenParts.CreateNewInstance(savedPart.internalName);
            part.ourTransform.position = kitchen.GetTileCoords(savedPart.x, savedPart.z);
            part.SetRotation(savedPart.rotation);
            List<KitchenPartProperty> properties = part.GetProperties();
            for (int i = 0; i < properties.Count && i < savedPart.values.Count; i++)
            {
                properties[i].selectedValue = savedPart.values[i];
                properties[i].spinnerValue = i < savedPart.spinnerValues.Count ? savedPart.spinnerValues[i] : 0;
            }
            part.ApplyProperties();
            kitchenBuilder.PlacePart(part, false);
            if (kitchen.GetPartAt(savedPart.x, savedPart.z) != part)
            {
                Destroy(part.gameObject);
            }
        }
    }
}

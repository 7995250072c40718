using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A contract offered to the player's company: its objectives and the level parameters copied
/// into the level made for it.
/// </summary>
[Serializable]
public class Contract
{
    public string uniqueContractId = "";
    public ContractType contractType;
    public List<ContractObjective> objectives = new List<ContractObjective>();

    public int numberOfDishes;
    public List<string> requiredDishes = new List<string>();
    public List<string> sideDishes = new List<string>();
    public float minTimeBetweenOrders = 20f;
    public float maxTimeBetweenOrders = 40f;
    public float sideDishProbability;
    public KitchenEnvironment environment = new KitchenEnvironment();
    public int dishesAcceptors = 1;
    public float startingTime = 11f;
    public List<SpecialEvent> specialEvents = new List<SpecialEvent>();
    public List<OrderSource> possibleOrderSources = new List<OrderSource>();
    public Texture2D previewImage;
    public string savedKitchenFile = "";
    public bool hasFireDisaster;
    public bool hasInsectsDisaster;
    public bool hasBreakdowns;
    public int randomSeed;
}

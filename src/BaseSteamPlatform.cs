/*
 * Steam platform that maps the Steam game language to a Unity SystemLanguage and reports
 * achievements through Steamworks. The language is looked up once and cached, and an unknown name
 * or an exception falls back to the base choice. Unlocking an achievement only sets it and raises
 * a flag. Update then calls StoreStats every three seconds until a call succeeds.
 */
using System;
using System.Xml.Serialization;
using Steamworks;
using UnityEngine;
using UnityEngine.Scripting;

public class BaseSteamPlatform : BasePCPlatform
{
	private bool hasCachedLanguage = false;
	private SystemLanguage cachedLanguage;

	private bool hasToStoreStats;
	private float timeAfterStoringStats;
	
	internal override void Update()
	{
		base.Update();
		
		if (!hasToStoreStats)
		{
			return;
		}
		// Time accumulates only while a store is pending. For example, at 60 fps the first attempt
		// comes after about 180 frames.
		timeAfterStoringStats += Time.deltaTime;
		if (timeAfterStoringStats > 3)
		{
			timeAfterStoringStats = 0;
			bool stored = SteamUserStats.StoreStats();
			// A failed store keeps the flag set, so the next attempt comes another three seconds
			// later.
			hasToStoreStats = !stored;
		}
	}
	
	public override SystemLanguage GetDesiredLanguage()
	{
		// Both the success and fallback paths set the cache, so the Steam query and any error log
		// happen at most once.
		if (hasCachedLanguage)
		{
			return cachedLanguage;
		}
		try
		{
			var language = SteamApps.GetCurrentGameLanguage();
			switch (language)
			{
				case "english":
					cachedLanguage = SystemLanguage.English;
					break;
				case "spanish":
				// Both Spanish variants map to the same Unity language.
				case "latam":
					cachedLanguage = SystemLanguage.Spanish;
					break;
				case "french":
					cachedLanguage = SystemLanguage.French;
					break;
				case "italian":
					cachedLanguage = SystemLanguage.Italian;
					break;
				case "german":
					cachedLanguage = SystemLanguage.German;
					break;
				case "schinese":
					cachedLanguage = SystemLanguage.ChineseSimplified;
					break;
				case "tchinese":
					cachedLanguage = SystemLanguage.ChineseTraditional;
					break;
				case "japanese":
					cachedLanguage = SystemLanguage.Japanese;
					break;
				// An unknown name is logged and replaced by the base platform's choice.
				default:
					Debug.LogError("Unknown Steam Language: " + language);
					cachedLanguage = base.GetDesiredLanguage();
					break;
			}
			hasCachedLanguage = true;
			return cachedLanguage;
		}
		catch (Exception e)
		{
			Debug.LogError("Failed to get steam language: " + e);
			cachedLanguage = base.GetDesiredLanguage();
			hasCachedLanguage = true;
			return cachedLanguage;
		}
	}

	public override void UnlockAchievement(AutomachefAchievement achievement)
	{
		SteamUserStats.SetAchievement(GetAchievementId(achievement));
		hasToStoreStats = true;
	}
	
	private string GetAchievementId(AutomachefAchievement achievement)
	{
		switch (achievement)
		{
			case AutomachefAchievement.BugFixing:
				return "achievement-bf";
			case AutomachefAchievement.CodeComplete:
				return "achievement-cc";
			case AutomachefAchievement.CommitAndPush:
				return "achievement-cap";
			case AutomachefAchievement.DataCentre:
				return "achievement-dc";
			case AutomachefAchievement.ExperimentalFeature:
				return "achievement-ef";
			case AutomachefAchievement.MachineLearning:
				return "achievement-ml";
			case AutomachefAchievement.MakingAStatement:
				return "achievement-mas";
			case AutomachefAchievement.Malware:
				return "achievement-mw";
			case AutomachefAchievement.NativeMachineCode:
				return "achievement-nmc";
			case AutomachefAchievement.Overclocked:
				return "achievement-oc";
			default:
				// Any achievement value not listed above maps to this id.
				return "achievement-ts";
		}
	}
}

/*
 * Static wrappers forward asset loading and lookup calls straight to Unity's Resources and Shader
 * APIs, and a private logger is gated on AssetBundleManager's log settings. Start and Update are
 * empty, so attaching the component to a GameObject adds no per-frame work.
 */
using UnityEngine;
using System;
namespace AssetBundles
{
	public class AssetBundleResourceManager : MonoBehaviour {
		private const string kResourceFolderName = "Resources";
		private const string kAltResourceFolderName = "Resource_Files";
		private const string kResourceMapBundle = "Resource_Files/map";
		private const string kResourceBundleStart = "BundleStart:";
		private const string kResourceBundleEnd = "BundleEnd:";
		private const string kResourceAssetStart = "AssetStart:";
		private const string kResourceAssetEnd= "AssetEnd:";
		private const string kResourceTypeField = "Type:";
		private const string kResourceShaderField= "Shader:";
		private const string kResourceAssetString = "assets/";

		void Start () {
		}
		
		void Update () {

		}

		/// <summary>
		/// Error messages always go to Debug.LogError; any other log type prints only when
		/// AssetBundleManager.logMode is All, and is otherwise dropped.
		/// </summary>
		static void Log (AssetBundleManager.LogType logType, string text) {
			if (logType == AssetBundleManager.LogType.Error)
				Debug.LogError("[AssetBundleResourceManager] " + text);
			else if (AssetBundleManager.logMode == AssetBundleManager.LogMode.All)
				Debug.Log("[AssetBundleResourceManager] " + text);
		}

		/// <summary>
		/// Forwards to Resources.Load unchanged, so assetName is a path relative to a Resources
		/// folder, and an asset that is missing or not of type T yields null.
		/// </summary>
		public static T Resources_Load<T>(string assetName) where T : UnityEngine.Object
		{
			return Resources.Load<T> (assetName);
		}
		public static UnityEngine.Object Resources_Load(string assetName)
		{
			return Resources.Load (assetName);
		}
		public static UnityEngine.Object Resources_Load(string assetName, System.Type type)
		{
			return Resources.Load (assetName, type);
		}

		public static Shader Shader_Find(string name)
		{
			return Shader.Find (name);
		}

		public static UnityEngine.Object[] Resources_FindObjectsOfTypeAll(Type type)
		{
			return Resources.FindObjectsOfTypeAll (type);
		}

		public static T[] Resources_FindObjectsOfTypeAll<T>() where T : UnityEngine.Object
		{
			return Resources.FindObjectsOfTypeAll<T> ();
		}
	}
}

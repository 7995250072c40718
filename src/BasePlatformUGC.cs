/*
 * Abstract base for user-generated content that does nothing or reports failure. Registration,
 * terms and page requests are empty, UploadUGCItem returns -1 and EnumeratePublishedUGCItems
 * returns false. The nested classes carry upload input, upload progress and enumerated items
 * between callers and platform subclasses.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.Scripting;

public abstract class BasePlatformUGC : MonoBehaviour, IPlatformElement
{
	public enum UGCType
	{
		/// <summary>
		/// eNone is the default filter in both enumeration methods.
		/// </summary>
		eNone,
		eCustomLevel,
		eMax
	}

	public class UGCItem
	{
		public ulong m_ID;

		public string m_AbsolutePath = "";

		public UGCType m_Type;
	}

	public class UGCUploadData
	{
		public enum UGCVisibility
		{
			ePublic,
			eFriendsOnly,
			eHidden
		}

		public ulong m_PublishID;

		/// <summary>
		/// Stays -1 until an upload id is assigned; the base UploadUGCItem also returns -1.
		/// </summary>
		public int m_UploadID = -1;

		public UGCType m_ugcType;

		public string m_strName = "";

		public string m_strDescription = "";

		public string m_strContentPath = "";

		public string m_strPreviewPath = "";

		/// <summary>
		/// New uploads are hidden unless the caller sets another visibility.
		/// </summary>
		public UGCVisibility m_eVisibility = UGCVisibility.eHidden;
	}

	public class UGCUploadState
	{
		public int m_UploadID = -1;

		public bool m_bCompleted;

		public bool m_bError;

		public ulong m_ulBytesProcessed;

		public ulong m_ulBytesTotal;

		public ulong m_ulFinalPublishedID;
	}

	public delegate void OnUserGeneratedContentUpdated();

	public delegate void OnPublishedItemsRecieved(List<UGCItem> publishedItems);

	public delegate void UserGeneratedContentUploadCallback(UGCUploadState uploadState);

	public virtual void RegisterOnUGCChange(OnUserGeneratedContentUpdated ugcEvent)
	{
	}

	public virtual void UnRegisterOnUGCChange(OnUserGeneratedContentUpdated ugcEvent)
	{
	}

	public virtual void RegisterUGCUploadCallback(UserGeneratedContentUploadCallback callback)
	{
	}

	public virtual void UnRegisterUGCUploadCallback(UserGeneratedContentUploadCallback callback)
	{
	}

	/// <summary>
	/// The base leaves the passed list unchanged.
	/// </summary>
	public virtual void EnumerateUGCItems(ref List<UGCItem> ugcList, UGCType filter = UGCType.eNone)
	{
	}

	public virtual bool EnumeratePublishedUGCItems(UGCType filter = UGCType.eNone, OnPublishedItemsRecieved callback = null)
	{
		return false;
	}

	public virtual int UploadUGCItem(UGCUploadData uploadData)
	{
		return -1;
	}

	public virtual void RequestShowUGCTerms()
	{
	}

	public virtual void RequestShowUGCHomePage()
	{
	}

	public virtual void UnsubscribedFromContent(UGCItem ugcToRemove)
	{
	}

	public virtual void ResetPlaytogether()
	{
	}

	public virtual void Cleanup()
	{
	}

	public virtual bool IsUGCRestrictedRequest(BasePlatformNetwork.OnlineAreaEntryCheckCallback callback)
	{
		if (callback != null)
		{
			// Reports progress as not allowed, but with an OK code and no platform-side handling,
			// and returns false.
			callback(false, BasePlatformNetwork.OnlineAccessErrorCode.OnlineAccessOK, false);
		}
		return false;
	}
}

/*
 * Base list of downloadable content with no-op refresh and store-page hooks for subclasses.
 * Cleanup empties the list and drops every update listener.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.Scripting;

public class BasePlatformDLC : MonoBehaviour, IPlatformElement
{
	public class DLCItem
	{
		public string path = "";

		public string name;

		public string description;

		public string productId;

		public string bundlePath;

		public AssetBundle bundle;

		public void Save()
		{
		}
	}

	public delegate void DLCUpdatedEvent();

	protected List<DLCItem> m_DLCItems = new List<DLCItem>();

	public DLCUpdatedEvent OnDLCUpdatedEvent;

	public virtual void AddDLCItem(DLCItem item)
	{
		bool alreadyAdded = false;
		for (int i = 0; i < m_DLCItems.Count; i++)
		{
			// Items are compared by productId only, so a second item with the same id, even a null
			// one, is ignored.
			if (m_DLCItems[i].productId == item.productId)
			{
				alreadyAdded = true;
				break;
			}
		}
		if (!alreadyAdded)
		{
			m_DLCItems.Add(item);
		}
	}

	public virtual void RefreshDLC()
	{
	}

	public virtual bool ShowDLCStorePage(string dlcEntitlementID)
	{
		return false;
	}

	public virtual void Cleanup()
	{
		m_DLCItems.Clear();
		OnDLCUpdatedEvent = null;
	}
}

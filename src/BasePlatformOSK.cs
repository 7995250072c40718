/*
 * Base on-screen keyboard that does nothing: StartOSK returns false and GetOSKText reports
 * Undefined with null text. Subclasses fill the text, state and placeholder fields, and callers
 * read them through GetText, GetState and PlaceholderText.
 */
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Scripting;

public class BasePlatformOSK : MonoBehaviour, IPlatformElement
{
	public class OSKInfo
	{
		public string Title = "";

		public string Description = "";

		public int CharacterLimit = -1;

		public InputField.ContentType ContentType;

		public InputField.LineType LineType;

		public InputField.CharacterValidation CharacterValidation;
	}

	public enum OSKGetTextResponses
	{
		Undefined,
		StillActive,
		Cancelled,
		Accepted
	}

	protected string m_OSKText;

	protected OSKGetTextResponses m_OSKState;

	protected string m_OSKPlaceholderText;

	public virtual OSKGetTextResponses GetOSKText(out string currentText)
	{
		// An out parameter must be assigned, so the base sets it to null.
		currentText = null;
		return OSKGetTextResponses.Undefined;
	}

	public virtual bool StartOSK(int playerIndex, string placeholderText, OSKInfo setupInfo = null)
	{
		return false;
	}

	public virtual void DismissOSK(int playerIndex)
	{
	}

	public virtual void Cleanup()
	{
	}

	public string GetText()
	{
		return m_OSKText;
	}

	public OSKGetTextResponses GetState()
	{
		return m_OSKState;
	}

	public string PlaceholderText
	{
		get
		{
			return m_OSKPlaceholderText;
		}
		set
		{
			m_OSKPlaceholderText = value;
		}
	}
}

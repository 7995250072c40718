/*
 * Builds and runs the properties card for a selected kitchen part. Open clears the previous rows,
 * takes a pooled row for each supported property type plus an optional connect row, and parents
 * each row under itemsContainer. Every row is recorded so Clear can return it to the pool on the
 * next Open or when the card is disabled. While the card is active, Update moves the
 * connected-part markers, polls for a pending connection pick and refreshes dynamic labels. Apply
 * writes row values back into the part, Close may restore a backup, and NewConnection hides the
 * card until StopMakingConnection reopens it.
 */
using System.Collections.Generic;
using UnityEngine;
using I2.Loc;
using MaterialUI;
using UnityEngine.EventSystems; 
using UnityEngine.UI;

/*! This class is the so called fixed properties card.
*/
public class PartProperties : MonoBehaviour
{
    /// <summary>
    /// Maps each Label property that has labelContents to the Text of its pooled row. RenderLabel
    /// fills it, UpdateLabels rewrites it every frame, and Clear empties it at the start of each
    /// Open, so a property is added at most once per open.
    /// </summary>
    public Dictionary<KitchenPartProperty, Text> labelsToRefresh = new Dictionary<KitchenPartProperty, Text>( );
    /// <summary>
    /// Awake turns this off when no t17DynamicList is assigned. When it is off, list clearing,
    /// navigation setup and focus restoring are all skipped.
    /// </summary>
    public bool useDynamicList = true;
    /// <summary>
    /// Holds every row taken from the pool during Open, including the connect row. Clear hands each
    /// one back to partPropertyPoolHandler.
    /// </summary>
    private List<BasePartPropertyObject> activeProperties = new List<BasePartPropertyObject>( );
    /// <summary>
    /// Holds the part's property list. propertyIdx in GetValueForProperty and
    /// GetStringValueForProperty indexes this list, not the rendered rows.
    /// </summary>
    protected List<KitchenPartProperty> properties = new List<KitchenPartProperty>( );

    /// <summary>
    /// Shared by every instance. It holds the propIndex of the row that last gained focus, or -1
    /// for none.
    /// </summary>
    private static int c_lastKitchenPropertyEditedIndex = -1;

    [ SerializeField ]
    private T17DynamicList t17DynamicList;
    [ SerializeField ]
    private PartPropertyPoolHandler partPropertyPoolHandler;

    // Controls created in the editor.
    public RectTransform itemsContainer;
    public Text          title;
    public RawImage     icon;

    /// <summary>
    /// Indexed by the keys of the part's connected-parts-numbers dictionary, so each key must be a
    /// valid index into this list.
    /// </summary>
    public List<GameObject> numbersContainers;

    /// <summary>
    /// Faded in while the user picks a part to connect, and faded out when picking ends.
    /// </summary>
    public FadeScreen selectPartModal;

    // Current state.
    protected bool         makingConnection;
    protected KitchenPart  kitchenPart;
    protected RectTransform rectTransform;
    protected T17UIContainer uiElement;
    protected KitchenBuilder kitchenBuilder;
    protected CanvasGroup canvasGroup; 
	/// <summary>
	/// Lets StartMakingConnection and StopMakingConnection fetch components themselves if they run
	/// before Awake.
	/// </summary>
	protected bool bCachedReferences = false;

    /// <summary>
    /// Focus goes back to the saved row only when Open shows this same part again, as it does when
    /// StopMakingConnection reopens the card.
    /// </summary>
    private KitchenPart lastKitchenPartEdited;

    /// <summary>
    /// Caches components unless that has already happened, then falls back to non-dynamic-list
    /// behaviour when no list is assigned.
    /// </summary>
    public virtual void Awake()
    {
        if (!bCachedReferences)
        {
            CacheReferences();
        }

        if (t17DynamicList == null)
        {
            useDynamicList = false;
        }
    }

    /// <summary>
    /// Set when any row rendered by Open asks for it, and consumed once by the next LateUpdate.
    /// </summary>
    private bool bRequiresFullLayoutRebuild = false;
    /// <summary>
    /// Close(true) restores the part only when this flag and bBackedUpProperties are both set.
    /// Close resets both flags.
    /// </summary>
    private bool bAppliedPropertiesAfterBackup = false;
    private bool bBackedUpProperties = false;
    /// <summary>
    /// Makes the next LateUpdate reset the scale and fit the card to the screen once.
    /// </summary>
    private bool bJustOpened = false;

    bool m_FirstTimeClean = false;

    /// <summary>
    /// On the first call only, destroys every child already under itemsContainer so that only
    /// pooled rows remain; later calls return false. The loop runs backwards because unparenting
    /// shifts child indices. Children are hidden and unparented first because Destroy only takes
    /// effect at the end of the frame, and until then they would still show and count in the
    /// layout.
    /// </summary>
    protected virtual bool CleanFirstTime()
    {
        if (!m_FirstTimeClean)
        {
            m_FirstTimeClean = true;
            if (itemsContainer != null)
            {
                for (int childIndex = itemsContainer.transform.childCount - 1; childIndex >= 0; childIndex--)
                {
                    Transform child = itemsContainer.transform.GetChild(childIndex);
                    child.gameObject.SetActive(false);
                    child.SetParent(null, false);
                    Destroy(child.gameObject);
                }
            }
            return true;
        }
        return false;
    }

	/// <summary>
	/// Reads components from this GameObject. canvasGroup must exist for SetWindowVisible and
	/// IsVisible to work.
	/// </summary>
	protected void CacheReferences()
	{
		rectTransform = GetComponent<RectTransform>();
		uiElement = GetComponent<T17UIContainer>();
        canvasGroup = GetComponent<CanvasGroup>();
        kitchenBuilder = KitchenBuilder.GetInstance();
		bCachedReferences = true;
	}

    /*! 
	@page PartProperties
    @brief Opens the fixed properties window\n
    @par Syntax
    void Open ( KitchenPart kp, bool bBackUpProperties = false )\n\n
    @param KitchenPart kp is the part for which the card is opened
    @param bool bBackUpProperties activates a backup of the part's properties

    @return No return value.
	

	@par Example
    @code
    PartProperties.Open(selected);
    @endcode
	*/
    public virtual void Open( KitchenPart kp, bool bBackUpProperties = false)
	{ 
        // kitchenPart must be set before any rendering because RenderConnect reads its button
        // text. Clear then returns the previous open's rows, so the pool can reuse them here.
        kitchenPart = kp;
		Clear();
		CleanFirstTime();
        GUISounds.GetInstance().PlaySound( GUISounds.GetInstance().propertiesWindowIn );

		// The backup flag below is not reset when bBackUpProperties is false. This lets the reopen
		// from StopMakingConnection keep an earlier backup, so cancelling afterwards still
		// restores it.
		this.properties = kp.GetProperties( );
        bRequiresFullLayoutRebuild = false;

        bJustOpened = true;

        if (bBackUpProperties && kp.SupportsPropertyBackups())
        {
            kp.BackUpProperties();
            bBackedUpProperties = true;
        }

		var firstTile = kp.GetFirstKitchenTile( );
		// i counts every property, including unsupported ones, and feeds the enabler and the row
		// name. propIndex counts only rendered rows and feeds focus tracking. For [Dropdown,
		// Hidden, Slider]: Dropdown gets i 0 and propIndex 0; Render returns null for Hidden, so i
		// becomes 2; Slider gets i 2 and propIndex 1. A connect row would then get i 3 and
		// propIndex 2.
		var i = 0;
        var propIndex = 0;
        if (this.properties.Count > 0 || kp.CanMakeConnectionsToParts() )
        {
			for ( var a = 0; a != this.properties.Count; a++ )
			{
				var propertyObject = this.Render( this.properties[ a ], this.itemsContainer );
				// Some property types are not yet supported.
				if ( propertyObject != null )
				{
                    // This link is what Apply and the GetValue methods read the live values
                    // through.
                    this.properties[ a ].PropertyObject = propertyObject;

                    this.activeProperties.Add( propertyObject );
					var enabler = propertyObject.Enabler;
					if ( enabler != null )
					{
						// firstTile is passed by reference, so whatever the enabler leaves in it
						// is what the next row receives.
						enabler.SetParameters( i, ref firstTile );
					}
					propertyObject.name = propertyObject.name + i.ToString( );

                    T17PropertySelected[] arrComponents = propertyObject.T17PropertySelected;
                    // Each selection component gets the row's propIndex, so focus events report
                    // the row's position in the card.
                    for (int nIndex = arrComponents.Length - 1; nIndex >= 0; nIndex--)
                    {
                        arrComponents[nIndex].Initialize(propIndex);
                    }

                    propertyObject.gameObject.SetActive_(true);
					propIndex++;

                    // One row needing a full rebuild is enough to force it for the whole card.
                    bRequiresFullLayoutRebuild |= propertyObject.RequiresFullLayoutRebuild;
                }
                            
				i++;
			}

            // Fills dynamic label rows now so they do not show empty text until the first Update.
            UpdateLabels();
		}
        // The connect row is added after all property rows, and only when the part can both take
        // connections and start a new one.
        if ( kp.CanMakeConnectionsToParts( ) && kp.CanMakeNewConnection())
        {
			var connectPartPropertyObject = this.RenderConnect( this.itemsContainer );
            this.activeProperties.Add( connectPartPropertyObject );
			var connectPropertyEnabler = connectPartPropertyObject.Enabler;
			if ( connectPropertyEnabler != null )
			{
				connectPropertyEnabler.SetParameters( i, ref firstTile );
			}
			connectPartPropertyObject.name = connectPartPropertyObject.name + i.ToString( );

            // Includes inactive children, so selection components on hidden parts of the row are
            // numbered too.
            T17PropertySelected[] arrComponents = connectPartPropertyObject.GetComponentsInChildren<T17PropertySelected>(true);
            for (int nIndex = arrComponents.Length - 1; nIndex >= 0; nIndex--)
            {
                arrComponents[nIndex].Initialize(propIndex);
            }

			connectPartPropertyObject.gameObject.SetActive_( true );
			propIndex++;
			i++;
		}

        this.DisplayConnectedPartsNumbers();
		this.title.text = kp.GetFriendlyName( );
        this.icon.texture = IconLoader.GetPartIcon(kp.internalName);

		this.gameObject.SetActive(true);

        if (useDynamicList)
        {

            t17DynamicList.SetUpNavigation(true);

            // Focus is only moved when this card's UI element is the active one. If the saved row
            // cannot be focused, for example because the part now has fewer rows, the saved index
            // is dropped and the list's default focus is used.
            if (T17UIManager.GetInstance().ActiveElementIs(uiElement))
            {
                if (c_lastKitchenPropertyEditedIndex != -1 && kp == lastKitchenPartEdited)
                {
                    if (!t17DynamicList.FocusOnChild(c_lastKitchenPropertyEditedIndex ) )
                    {
                        c_lastKitchenPropertyEditedIndex = -1;
                        t17DynamicList.Focus();
                    }
                }
                else
                {
                    c_lastKitchenPropertyEditedIndex = -1;
                    t17DynamicList.Focus();
                }
            }
        }

        lastKitchenPartEdited = kp;
	}

    /// <summary>
    /// Runs only while the card is active, which includes the hidden state during connection
    /// picking. This keeps the markers following the camera and lets HandleConnection see the
    /// picking click.
    /// </summary>
    public void Update()
	{
        this.RefreshConnectedPartsNumbers( );
        this.HandleConnection();
        // Force labels to refresh
        this.UpdateLabels();
	}

    /// <summary>
    /// The scale is reset before any rebuild so that sizeDelta is measured unscaled.
    /// </summary>
    public void LateUpdate()
    {
        if (bJustOpened)
        {
            this.transform.localScale = Vector3.one;
        }

        if (bRequiresFullLayoutRebuild)
        {
            bRequiresFullLayoutRebuild = false;
            LayoutRebuilder.ForceRebuildLayoutImmediate( (RectTransform)this.transform );
        }

        if (bJustOpened)
        {
            // The screen height is converted to canvas units before comparing. With a height of
            // 1080 and scaleFactor 1.5 the limit is 720; a 900-tall card gets scale 720 / 900 =
            // 0.8. A card that already fits keeps scale 1.
            if (GetComponent<RectTransform>().sizeDelta.y > Screen.height / GetComponentInParent<Canvas>().scaleFactor)
            {
                float scale = Screen.height / GetComponentInParent<Canvas>().scaleFactor / GetComponent<RectTransform>().sizeDelta.y;
                transform.localScale = scale * Vector3.one;
            }
            bJustOpened = false;
        }
    }

	/// <summary>
	/// Picks a renderer by property type. Types without a branch here, such as Hidden, return null,
	/// and Open skips them.
	/// </summary>
	protected BasePartPropertyObject Render( KitchenPartProperty prop, Transform newParent )
	{
		if ( prop.type == KitchenPartPropertyType.Dropdown )
		{
			return this.RenderDropdown( prop, newParent );
		}
		if ( prop.type == KitchenPartPropertyType.Slider )
		{
			return this.RenderNumberSpinner( prop, newParent );
		}
		if ( prop.type == KitchenPartPropertyType.DropdownWithButton)
		{
			return this.RenderDropdownWithButton( prop, newParent );
		}
		if ( prop.type == KitchenPartPropertyType.Multiselect )
		{
			return this.RenderMultiselect( prop, newParent );
		}
		if ( prop.type == KitchenPartPropertyType.LabelWithButton)
		{
			return this.RenderLabelWithButton( prop, newParent );
		}
		if ( prop.type == KitchenPartPropertyType.Label)
		{
			return this.RenderLabel( prop, newParent );
		}
		if ( prop.type == KitchenPartPropertyType.DropdownAndSpinner)
		{
			return RenderDropdownAndSpinner( prop, newParent );
		}
		return null;
	}

	/// <summary>
	/// Render a dropdown property.
	/// The new Material design has an extra icon (arrow down) so we need to parameterize it for programable computer
	/// </summary>
	/// <param name="prop">The dropdown property for which we are rendering</param>
	/// <param name="newParent">New parent.</param>
	/// <param name="forProgramableComputer">Tell us that we are looking for dropdown with and extra icon</param>
	public virtual DropdownPartPropertyObject RenderDropdown( KitchenPartProperty prop, Transform newParent, bool forProgramableComputer = false )
	{
        // Grab a dropdown object from the pool.
		var dropdownPartPropertyObject = forProgramableComputer ? this.partPropertyPoolHandler.GetDropdownProgComp() : this.partPropertyPoolHandler.GetDropdown();

		// The row is parented with worldPositionStays false, so it takes its layout from the
		// container instead of keeping its pooled position.
		dropdownPartPropertyObject.Label.text = prop.name;

        this.PopulateDropdownForProperty( dropdownPartPropertyObject.Dropdown, prop, dropdownPartPropertyObject.DropdownIcon);
		dropdownPartPropertyObject.transform.SetParent( newParent, false );
		return dropdownPartPropertyObject;
	}

	/// <summary>
	/// A Slider property is shown as a dropdown that lists min to max, with the selection taken
	/// from selectedValue.
	/// </summary>
	public virtual DropdownPartPropertyObject RenderNumberSpinner( KitchenPartProperty prop, Transform newParent )
	{
		var dropdownPartPropertyObject = this.partPropertyPoolHandler.GetNumberSpinner();
		dropdownPartPropertyObject.Label.text = prop.name;
		this.PopulateSpinnerForProperty( dropdownPartPropertyObject.Dropdown, prop, false );
		dropdownPartPropertyObject.transform.SetParent( newParent, false );
		return dropdownPartPropertyObject;
	}

	/// <summary>
	/// Pooled buttons keep their listeners, so the old ones are removed first. bTryApply is false
	/// because NewConnection checks the part and then calls Apply itself.
	/// </summary>
	public virtual ConnectPartPropertyObject RenderConnect( Transform newParent, bool forProgramableComputer = false)
	{
		var connectPart = forProgramableComputer ? this.partPropertyPoolHandler.GetConnectProgCompPart () : this.partPropertyPoolHandler.GetConnectPart();
		MaterialButton connectPartObjectButton = connectPart.Button;
		this.ClearButtonAction( connectPartObjectButton );
		this.SetButtonAction( connectPartObjectButton, new UnityEngine.Events.UnityAction(NewConnection), false );
		connectPartObjectButton.text.text = this.kitchenPart.GetConnectButtonText( );

        if (useDynamicList)
        {
            T17DynamicList remoteList = connectPart.RemoteList;

            if (remoteList != null)
            {
                remoteList.SetUpNavigation(true);
            }
        }
        connectPart.transform.SetParent( newParent, false );
		return connectPart;
	}

	/// <summary>
	/// The dropdown selects by selectedValue and the spinner by spinnerValue. The side button is
	/// shown only when the property has a buttonAction.
	/// </summary>
	public virtual DropdownAndSpinnerPartPropertyObject RenderDropdownAndSpinner( KitchenPartProperty prop, Transform newParent )
	{
		var dropdownAndSpinner = this.partPropertyPoolHandler.GetDropdownAndSpinner();
		dropdownAndSpinner.Label.text = prop.name;
        dropdownAndSpinner.MachineIcon.texture = prop.icon;

        this.PopulateDropdownForProperty( dropdownAndSpinner.Dropdown, prop, dropdownAndSpinner.DropdownIcon);
		this.PopulateSpinnerForProperty( dropdownAndSpinner.Spinner, prop, true );
        var buttonGameObject = dropdownAndSpinner.Button.buttonObject.gameObject;
        this.ClearButtonAction( dropdownAndSpinner.Button );
        if (prop.buttonAction != null )
		{
            this.SetButtonAction( dropdownAndSpinner.Button, prop.buttonAction );
            buttonGameObject.SetActive_( true );
        }
        else
        {
            buttonGameObject.SetActive_( false );
        }
        dropdownAndSpinner.transform.SetParent( newParent, false );
		return dropdownAndSpinner;
	}

	/// <summary>
	/// A click on the side button first runs Apply and only then runs buttonAction.
	/// </summary>
	public virtual DropdownWithButtonPartPropertyObject RenderDropdownWithButton( KitchenPartProperty prop, Transform newParent, bool forProgramableComputer = false )
	{
		var dropdownWithButton = forProgramableComputer ? this.partPropertyPoolHandler.GetDropdownWithButtonProgComp() : this.partPropertyPoolHandler.GetDropdownWithButton();
		dropdownWithButton.Label.text = prop.name;
        dropdownWithButton.Image.texture = prop.icon;

        this.PopulateDropdownForProperty( dropdownWithButton.Dropdown, prop,dropdownWithButton.DropdownIcon );
		this.ClearButtonAction( dropdownWithButton.Button );
		this.SetButtonAction( dropdownWithButton.Button, prop.buttonAction );
		dropdownWithButton.transform.SetParent( newParent, false );
		return dropdownWithButton;
	}

	public virtual LabelWithButtonPartPropertyObject RenderLabelWithButton( KitchenPartProperty prop, Transform newParent )
	{
		var labelWithButton = this.partPropertyPoolHandler.GetLabelWithButton( );
		labelWithButton.Label.text = prop.name;
        labelWithButton.MachineIcon.texture = prop.icon;
        this.ClearButtonAction( labelWithButton.Button );
        this.SetButtonAction( labelWithButton.Button, prop.buttonAction );
		labelWithButton.transform.SetParent( newParent, false );
		return labelWithButton;
	}

	/// <summary>
	/// A label with labelContents is dynamic: its text and visibility come from UpdateLabels. Any
	/// other label shows the property name.
	/// </summary>
	public virtual LabelPartPropertyObject RenderLabel( KitchenPartProperty prop, Transform newParent )
	{
		// Get a LabelPartPropertyObject from the pool.
		var labelPartPropertyObject = this.partPropertyPoolHandler.GetLabel( );
        if (prop.labelContents != null)
        {
            labelsToRefresh.Add( prop, labelPartPropertyObject.Label );
        }
        else
        {
            labelPartPropertyObject.Label.text = prop.name;
        }
		labelPartPropertyObject.transform.SetParent( newParent, false );
		return labelPartPropertyObject;
	}

	public virtual MultiselectPartPropertyObject RenderMultiselect( KitchenPartProperty prop, Transform newParent )
	{
		MultiselectPartPropertyObject multiselectPartPropertyObject = this.partPropertyPoolHandler.GetMultiselect();
		multiselectPartPropertyObject.Label.text = prop.name;
		// A property with no values gets only the titled row, without checkboxes or remote list
		// setup.
		if ( prop.friendlyValues.Count == 0 )
		{
			return multiselectPartPropertyObject;
		}
        multiselectPartPropertyObject.CreateCheckboxesForProperty(prop, this.partPropertyPoolHandler);
        if (useDynamicList)
        {
            // Associate the remote.
            T17DynamicList remoteList = multiselectPartPropertyObject.DynamicList;

            if (remoteList != null)
            {
                remoteList.SetUpNavigation(true);
            }
        }
        multiselectPartPropertyObject.transform.SetParent( newParent, false );
		return multiselectPartPropertyObject;
	}

    /// <summary>
    /// RemoveAllListeners removes only listeners added from code, not ones set in the Inspector.
    /// </summary>
    private void ClearButtonAction(MaterialButton button)
    {
        button.buttonObject.onClick.RemoveAllListeners();
    }

    /// <summary>
    /// When bTryApply is true, the action runs only if Apply returns true. This class always
    /// returns true, but an override that returns false blocks the action.
    /// </summary>
    private void SetButtonAction(MaterialButton button, UnityEngine.Events.UnityAction action, bool bTryApply = true )
    {
        button.buttonObject.onClick.AddListener( () =>
        {
            if ( !bTryApply || Apply())
            {
                action();
            }
        } );
    }

    /*!
@page PartProperties
@brief Writes the values of the fixed properties card into the \p KitchenPart and applies them.\n

@par Syntax
    bool Apply ( ) \n\n

@return Returns true when the properties were applied.

@par Example
    @code
    PartProperties.Apply();
    @endcode
*/
    protected virtual bool Apply()
	{
		for ( var i = 0; i != this.properties.Count; i++ )
		{
			if ( this.properties[ i ].type != KitchenPartPropertyType.Hidden )
			{
                this.properties[ i ].SetValuesFromPropertyObject();
			}
		}
		this.kitchenPart.ApplyProperties( );
        bAppliedPropertiesAfterBackup = true;

        return true;
	}

    /* 
    @page PartProperties
    @brief Called when clicked on the OK button of a fixed properties card.\n
    Applies the properties to the \p KitchenPart and closes the opened fixed properties card. \n

    @par Syntax
    void ApplyAndClose ( ) \n\n

    @return No return value.
	

    @par Example
    @code
    PartProperties.ApplyAndClose();
    @endcode
   */
    public virtual void ApplyAndClose()
    {
        // Passes false, so a successful apply is never rolled back by the close.
        if (Apply()) Close(false);
    }

	/// <summary>
	/// Reads the values currently shown in the row, before any Apply. propertyIdx indexes
	/// properties, not the propIndex used for focus.
	/// </summary>
	public int GetValueForProperty( int propertyIdx, out int spinnerValue )
	{
		var kitchenPartProperty = this.properties[ propertyIdx ];
		spinnerValue = kitchenPartProperty.GetSpinnerValueFromPropertyObject( );
		return kitchenPartProperty.GetValueFromPropertyObject( );
	}

	public string GetStringValueForProperty( int propertyIdx )
	{
		var kitchenPartProperty = this.properties[ propertyIdx ];
		var valueFromPropertyObject = kitchenPartProperty.GetValueFromPropertyObject( );
		var spinnerValueFromPropertyObject = kitchenPartProperty.GetSpinnerValueFromPropertyObject( );
		return kitchenPartProperty.GetStringRepresentationForValue( valueFromPropertyObject, spinnerValueFromPropertyObject );
	}

    /* 
	@page PartProperties
    @brief Cancels the opened fixed properties card.\n
    Cancels the opened fixed properties, does not update the properties of the \p KitchenPart in question. \n

    @par Syntax
    void Close ( )\n\n

    @return No return value.
	

	@par Example
    @code
    PartProperties.Close();
    @endcode
	*/
    public virtual void Close()
    {
        // The parameterless close counts as a cancel, so a backup is restored if changes were
        // applied after it.
        this.Close( true );
    }

    /* 
	@page PartProperties
    @brief Closes the opened fixed properties card.\n
    When cancelled, restores the backed up properties of the \p KitchenPart in question. \n

    @par Syntax
    void Close ( bool bCancelled )\n\n

    @return No return value.
	

	@par Example
    @code
    PartProperties.Close(true);
    @endcode
	*/
    public virtual void Close(bool bCancelled = false )
	{
        // Selection is cleared first so the event system does not keep a hidden row selected.
        // Deactivating triggers OnDisable, so Clear returns the rows to the pool before the links
        // below are nulled.
        T17EventSystem.GetInstance().SetSelectedGameObject( null );
        this.gameObject.SetActive( false );
        // Runs from Count - 1 down to 0, and not at all for an empty list.
        for (var i = this.properties.Count; i-- > 0; )
		{
            this.properties[ i ].PropertyObject = null;
		}

        // If nothing was applied since the backup, the part is unchanged, so there is nothing to
        // restore.
        if (bCancelled && bBackedUpProperties && bAppliedPropertiesAfterBackup)
        {
            this.kitchenPart.RestoreProperties();
        }

        bBackedUpProperties = false;
        bAppliedPropertiesAfterBackup = false;
        this.kitchenPart = null;
        HideConnectedPartsNumbers( );

        GUISounds.GetInstance().PlaySound( GUISounds.GetInstance().propertiesWindowOut );
    }

    /* 
	@page PartProperties
    @brief Checks if the fixed properties window is opened\n\n

    @par Syntax
    bool IsWindowOpen ( )\n\n

    @return Returns true or false

	@par Example
    @code
    PartProperties.IsWindowOpen();
    @endcode	
	*/
    public bool IsWindowOpen()
    {
        // Uses activeSelf, so this stays true while a connection is being picked, because the card
        // is then only made transparent.
        return gameObject.activeSelf;
    }

    /// <summary>
    /// Each key selects a marker, which is placed over the centre of the connected part's box
    /// collider. Screen pixels are divided by scaleFactor to get canvas units: with scaleFactor 2,
    /// screen point (800, 400) becomes (400, 200). The z value is dropped when assigned to the
    /// Vector2 position.
    /// </summary>
    protected virtual void DisplayConnectedPartsNumbers()
    {
        // Hide them first.
        this.HideConnectedPartsNumbers();
		Canvas parentCanvas = this.GetComponentInParent<Canvas>();
		var connectedPartsNumbers = this.kitchenPart.GetConnectedPartsNumbers();
        foreach ( var i in connectedPartsNumbers.Keys )
        {
            var boxCollider                   = connectedPartsNumbers[ i ].GetBoxCollider();
            var partCentre                    = boxCollider.bounds.center;
            this.numbersContainers[ i ].gameObject.SetActive( true );
            var rectTransform                 = this.numbersContainers[ i ].GetComponent<RectTransform>();
            rectTransform.anchoredPosition = ( Camera.main.WorldToScreenPoint(partCentre) / parentCanvas.scaleFactor );
        }
    }

    protected void HideConnectedPartsNumbers()
    {
        foreach (GameObject numbersContainer in this.numbersContainers)
        {
            numbersContainer.SetActive(false);
        }
    }

    protected void RefreshConnectedPartsNumbers()
    {
        this.DisplayConnectedPartsNumbers();
    }

    protected virtual bool CanBeOpenedWithNoProperties()
    {
        return false;
    }

    protected bool MouseOnGUI()
    {
        return InputWrapper.IsPointerOverUI(-1);
    }

    /// <summary>
    /// A click counts only when the pointer is not over UI. The liquids check comes first, so a
    /// part that implements both interfaces uses the pipe path. Delete cancels picking.
    /// </summary>
    protected void HandleConnection()
    {
        // Are we making a connection.
        if ( !this.makingConnection )
        {
            return;
        }
        // Did the user click outside the UI.
        if ( InputWrapper.GetButtonDown(InputAction.InGame_Selecting.SelectPart) && !InputWrapper.IsPointerOverUI(-1))
        {
            if ( this.kitchenPart is IConnectableLiquidsKitchenPart )
            {
                this.HandleLiquidConnection( );
                return;
            }
            if ( this.kitchenPart is IConnectableRegularKitchenPart )
            {
                this.HandleRegularConnection( );
            }
        }
        else if ( InputWrapper.GetButtonDown(KeyAction.Delete))
        {
            // Did the user cancel the connection?
            this.StopMakingConnection( );
        }
    }

	/// <summary>
	/// labelContents receives the whole property list and the container, and its result decides
	/// both text and visibility. The row object sits three parents above the Text. An empty or null
	/// result hides the row; any other result sets the text and shows the row.
	/// </summary>
	void UpdateLabels()
	{
		foreach ( KitchenPartProperty kitchenPartProperty in labelsToRefresh.Keys )
		{
            string newString = kitchenPartProperty.labelContents(properties, itemsContainer.gameObject);

            // A hidden row is checked too, since it kept the text it showed before it was hidden.
            if (newString != labelsToRefresh[ kitchenPartProperty ].text || !labelsToRefresh[ kitchenPartProperty ].transform.parent.parent.parent.gameObject.activeSelf)
            {
                if (string.IsNullOrEmpty(newString))
                {
                    labelsToRefresh[kitchenPartProperty].transform.parent.parent.parent.gameObject.SetActive_(false);
                }
                else
                {
                    labelsToRefresh[ kitchenPartProperty ].text = newString;
                    labelsToRefresh[ kitchenPartProperty ].transform.parent.parent.parent.gameObject.SetActive_(true);
                }
            }
			
		}
	}

    /// <summary>
    /// Walks this part's ports in order. For the first free port it looks for a free port of the
    /// opposite kind on the target: an Output seeks an Input, and any other type seeks an Output.
    /// If a free port finds no match, the walk moves to the next port.
    /// </summary>
    protected void HandleLiquidConnection()
    {
        // Is the user connecting a pipe connection to another pipe connection.
        var liquidsPart                   = (IConnectableLiquidsKitchenPart)this.kitchenPart;
        PipeConnectionPort pipeConnectionPort            = null;
        LiquidContainer liquidContainer                 = null;
        int portNumber                      = liquidsPart.GetFirstAvailablePortNumber();
        // For example, own ports [0 Output, connected] and [1 Input, free], with target ports [0
        // Input] and [1 Output] both free: port 0 is skipped, port 1 seeks an Output, and target
        // port 1 is chosen with portNumber 1.
        var       portIndex                       = 0;
        var               kitchenPartUnderSelector              = ControllerInterface.GetInstance().GetPartUnderSelector();
        // If we are not hovering over a part, return.
        if ( kitchenPartUnderSelector == null )
        {
            return;
        }
        var containerUnderSelector        = kitchenPartUnderSelector.gameObject.GetComponent<LiquidContainer>();
        // If this part does not have a liquid container, return.
        if ( containerUnderSelector == null )
        {
            return;
        }
        // Try to connect to all of our pipe connection ports that are not connected.
        // Start with the first available port number.
        while ( portIndex < liquidsPart.GetNumberOfPorts() && liquidContainer == null )
        {
            // Skip all connected ports.
            if ( !liquidsPart.IsPortFree( portIndex ) )
            {
                portIndex++;
            }
            else
            {
                // Find a port of the opposite type on the other pipe container.
                var pipeConnectionPortType = liquidsPart.GetPortByNumber( portIndex ).type != PipeConnectionPortType.Output ? PipeConnectionPortType.Output : PipeConnectionPortType.Input;
                for ( var j = 0; j < containerUnderSelector.totalPipeConnectionPorts; j++ )
                {
                    // Skip all connected ports and also any ports that do not have the correct type.
                    if ( containerUnderSelector.IsPortFree( j ) && containerUnderSelector.pipeConnectionPorts[ j ].type == pipeConnectionPortType )
                    {
                        // We found a free port. Use it.
                        liquidContainer = containerUnderSelector;
                        pipeConnectionPort        = containerUnderSelector.pipeConnectionPorts[j];
                        portNumber = portIndex;
                        break;
                    }
                }
                portIndex++;
            }
        }
        // Fallback to general pipe connection between containers.
        if ( liquidContainer == null )
        {
            liquidContainer = containerUnderSelector;
            int firstAvailablePortNumber = liquidContainer.GetFirstAvailablePortNumber();
            if ( firstAvailablePortNumber >= 0 )
            {
                pipeConnectionPort = liquidContainer.pipeConnectionPorts[ firstAvailablePortNumber ];
            }
        }

        if ( pipeConnectionPort != null && liquidContainer != null )
        {
            // A target that refuses connections ends picking attempts silently, and picking stays
            // active.
            if (! liquidContainer.CanBeConnectedTo()) return;
            int targetPortNumber = liquidContainer.GetPortNumber( pipeConnectionPort );
            // targetPortNumber is checked again so an occupied target port gives a warning instead
            // of a silent no-op.
            if ( liquidContainer && targetPortNumber >= 0 && ! liquidContainer.IsPortFree( targetPortNumber ) )
            {
                MaterialUI.DialogManager.ShowAlert(ScriptLocalization.Warnings.Pipe_Port_Occupied, ScriptLocalization.Warnings.Warning, MaterialUI.MaterialIconHelper.GetIcon( MaterialIconEnum.WARNING ) );
                GUISounds.GetInstance().PlaySound( GUISounds.GetInstance().warning );
                return;
            }
            // Can for some reason connect a pipe container to itself. Avoid this.
            if (liquidContainer && liquidContainer != this.kitchenPart && targetPortNumber >= 0 && liquidContainer.IsPortFree(targetPortNumber))
            {

                liquidsPart.ConnectFromTo( liquidContainer, portNumber, targetPortNumber, true);
                StopMakingConnection();
                GUISounds.GetInstance().PlaySound( GUISounds.GetInstance().partConnected );
            }
        }
    }

    /// <summary>
    /// The checks run in this order: no part or a non-connectable part returns silently; an
    /// existing link, an immovable part or a part controlled by another part gives a warning; the
    /// part itself is ignored without a warning.
    /// </summary>
    protected void HandleRegularConnection()
	{
        var regularPart = (IConnectableRegularKitchenPart)this.kitchenPart;
        var kitchenPartUnderSelector = ControllerInterface.GetInstance().GetPartUnderSelector();
        if ( kitchenPartUnderSelector == null || !kitchenPartUnderSelector.CanBeConnectedTo())
        {
            return;
        }

        var connectedParts = regularPart.GetConnectedParts();
        if (connectedParts.Contains( kitchenPartUnderSelector))
        {
            DialogManager.ShowAlert(ScriptLocalization.Warnings.Already_Connected_Generic, ScriptLocalization.Warnings.Warning, MaterialIconHelper.GetIcon(MaterialIconEnum.WARNING));
            GUISounds.GetInstance().PlaySound(GUISounds.GetInstance().warning);
            return;
        }

        if (kitchenPartUnderSelector && kitchenPartUnderSelector.immovable)
        {
            DialogManager.ShowAlert(ScriptLocalization.Warnings.Fixed_Part_of_Kitchen, ScriptLocalization.Warnings.Warning, MaterialIconHelper.GetIcon(MaterialIconEnum.WARNING));
            GUISounds.GetInstance().PlaySound(GUISounds.GetInstance().warning);
            return;
        }
        if (kitchenPartUnderSelector && kitchenPartUnderSelector.IsControlledByAnotherPart())
        {
            DialogManager.ShowAlert(ScriptLocalization.Warnings.Already_Controlled, ScriptLocalization.Warnings.Warning, MaterialIconHelper.GetIcon(MaterialIconEnum.WARNING));
            GUISounds.GetInstance().PlaySound(GUISounds.GetInstance().warning);
            return;
        }

        // We are connected to a kitchen part.
        if ( kitchenPartUnderSelector &&  kitchenPartUnderSelector != this.kitchenPart )
		{
            regularPart.ConnectTo( kitchenPartUnderSelector );
			this.StopMakingConnection( );
            GUISounds.GetInstance().PlaySound( GUISounds.GetInstance().partConnected );
		}
	}

    /* 
    @page PartProperties
    @brief Called when clicking connect a part button.\n
    Notifies the player to hover over and click on a part, should work like the wire dragging. \n

    @par Syntax
    void NewConnection( )\n\n

    @return No return value.
	

    @par Example
    @code
    PartProperties.NewConnection();
    @endcode
    */
    public virtual void NewConnection()
    {
        if (!kitchenPart.CanMakeNewConnection())
        {
            MaterialUI.DialogManager.ShowAlert(ScriptLocalization.Warnings.Cannot_Connect_Generic, ScriptLocalization.Warnings.Warning, MaterialUI.MaterialIconHelper.GetIcon(MaterialIconEnum.WARNING));
            GUISounds.GetInstance().PlaySound(GUISounds.GetInstance().warning);
            return;
        }

        Apply();
        StartMakingConnection();

    }

    /// <summary>
    /// The card is made transparent instead of deactivated, so Update keeps running
    /// HandleConnection and OnDisable does not return the rows to the pool. The builder is paused
    /// and the card's UI element disabled while the user picks.
    /// </summary>
    protected void StartMakingConnection()
    {
        if ( !bCachedReferences )
		{
			CacheReferences();
		}
		SetWindowVisible( false);
        kitchenBuilder.paused = true;

        if (uiElement != null)
        {
            uiElement.enabled = false;
        }

		this.makingConnection = true;
        selectPartModal.FadeIn();
        ControllerInterface.GetInstance().SetMakingPartConnection(true);
    }

    /// <summary>
    /// Reverses StartMakingConnection, then reopens the card for the same part. Open then rebuilds
    /// the rows, including any new connection, and restores focus to the saved row.
    /// </summary>
    protected virtual void StopMakingConnection()
    {
        if ( !bCachedReferences )
		{
			CacheReferences();
		}
	    SetWindowVisible( true );
	    kitchenBuilder.UnpauseNextFrame( );

        if (uiElement != null)
        {
            uiElement.enabled = true;
        }

        makingConnection = false;
        Open( kitchenPart, false);
        selectPartModal.FadeOut();
        ControllerInterface.GetInstance().SetMakingPartConnection(false);
    }

    /// <summary>
    /// Raycasts are blocked only while the card is visible, so the transparent card does not catch
    /// clicks meant for the scene.
    /// </summary>
    protected void SetWindowVisible( bool bIsVisible )
	{
        canvasGroup.alpha = bIsVisible ? 1.0f : 0.0f;
        canvasGroup.blocksRaycasts = bIsVisible;
	}

    /// <summary>
    /// Returns false during connection picking even though IsWindowOpen returns true.
    /// </summary>
    public bool IsVisible()
    {
        return canvasGroup.alpha != 0.0f;
    }

    /// <summary>
    /// Clears the saved index only when it matches the given row. A late lost-focus event from the
    /// previous row therefore does not wipe the index of the row that just gained focus.
    /// </summary>
    public static void PropertyLostFocus(int iIndex)
    {
        if (iIndex == c_lastKitchenPropertyEditedIndex)
        {
            c_lastKitchenPropertyEditedIndex = -1;
        }
    }

    public static void PropertyGainedFocus(int iIndex)
    {
        c_lastKitchenPropertyEditedIndex = iIndex;
    }

    /// <summary>
    /// Adds one option for each value from min to max inclusive, in steps of step. For min 0, max
    /// 10, step 5 with value 5, the options are "0", "5" and "10", and currentlySelected becomes 1.
    /// A value not on that grid leaves the selection unset here.
    /// </summary>
    protected void PopulateSpinnerForProperty(MaterialDropdown spinner, KitchenPartProperty prop, bool bUseSpinnerValue)
    {
        spinner.ClearData();
        int selected = bUseSpinnerValue ? prop.spinnerValue : prop.selectedValue;
        ImageData blankImage = IconLoader.GetIconAsSprite("Empty");
        int iIndex = 0;

        for (int i = prop.min; i <= prop.max; i += prop.step)
        {
            var option = new OptionData(i.ToString(), blankImage, null);
            spinner.AddData(option);
            if (selected == i)
            {
                spinner.currentlySelected = iIndex;
            }
            iIndex++;
        }
    }

    /// <summary>
    /// Option i holds friendlyValues[i], so selectedValue is used directly as the option index.
    /// When hasIcons is set, friendlyValuesIcons needs an entry for every value. The icon is
    /// updated after the data so it matches the new options.
    /// </summary>
    protected void PopulateDropdownForProperty(MaterialDropdown dropdown, KitchenPartProperty prop, DropdownIcon icon)
    {
        // The options for our dropdown.
        OptionData[] options = new OptionData[prop.friendlyValues.Count];
        ImageData blankImage = IconLoader.GetIconAsSprite("Empty");

        for (int i = prop.friendlyValues.Count; i-- > 0;)
        {
            options[i] = new OptionData();
            // Match the machines text with the dropdown list.
            options[i].text = prop.friendlyValues[i];
            // Check to see if we have an icon for this property
            if ( prop.hasIcons )
            {
               options[i].imageData = IconLoader.GetIconAsSprite(prop.friendlyValuesIcons[i]);
            }else{
                options[i].imageData = blankImage;
            }
        }


        dropdown.ClearData();
        dropdown.AddData(options);
        dropdown.currentlySelected = prop.selectedValue;

        if ( icon != null )
        {
            icon.UpdateIcon();
        }
    }

    /// <summary>
    /// Each row gets the pool handler in OnClear before being returned, so it can hand back
    /// anything it took from that handler. The dynamic list and the UI history are cleared first.
    /// </summary>
    private void Clear()
	{
        if (useDynamicList)
        {
            t17DynamicList.Clear();
        }

        if (uiElement != null)
        {
            uiElement.ClearHistory();
        }
        for (int nIndex = 0; nIndex != activeProperties.Count; nIndex++)
        {
            activeProperties[ nIndex ].OnClear( this.partPropertyPoolHandler );
            partPropertyPoolHandler.Return( activeProperties[ nIndex ] );
        }
        activeProperties.Clear();

        // Clean also the labels to refresh
        labelsToRefresh.Clear();
    }

    /// <summary>
    /// Runs when Close deactivates the card, so rows go back to the pool at close, not only at the
    /// next Open.
    /// </summary>
    public virtual void OnDisable()
    {
        Clear();
    }
}

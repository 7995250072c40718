/*
 * Turns fixed translation keys into typed, read-only static properties, so game code can write
 * ScriptLocalization.Category.Term instead of spelling out a key string. Each getter passes one
 * constant key of the form "Category/Term" to LocalizationManager.GetTranslation, always with the
 * same six trailing literals, and returns that call's result unchanged. No value is cached or
 * stored anywhere in the class, so every read runs a fresh lookup, and no property depends on
 * another or on a call order. The nested classes only group the properties, and their names echo
 * the category part of the keys. Keys are plain literals, so a key that is absent from the
 * localization data still compiles; only a misspelled property name is caught at build time.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
using I2;

namespace I2.Loc
{
    /// <summary>
    /// Static container with no fields, constructors or instance members; it exists only to hold
    /// the category classes. To add a term, put a property in the nested class for its category and
    /// give it a key whose prefix is that category's name with its original spaces, such as
    /// "Machine Status/", not the underscore form used for the class name.
    /// </summary>
    public static class ScriptLocalization
    {
		/// <summary>
		/// Category for keys that begin with "Buttons/". The property names copy the upper case of
		/// the term text, so "Buttons/YES" becomes YES. Main_UI has separate Yes and No properties
		/// that read different keys.
		/// </summary>
		public static class Buttons
        {
			/// <summary>
			/// The lookup runs on every read, not once. A caller that copies the returned string
			/// into a field keeps the text from that moment; reading the property again repeats the
			/// call and picks up whatever the manager returns then.
			/// </summary>
			public static string YES { get { return LocalizationManager.GetTranslation ("Buttons/YES", true, 0, true, false,null,null); } }
			/// <summary>
			/// Stands apart from Main_UI.No: "Buttons/NO" and "Main UI/No" are different keys, so
			/// each can hold its own text, and changing one entry in the data does not affect the
			/// other property.
			/// </summary>
			public static string NO { get { return LocalizationManager.GetTranslation ("Buttons/NO", true, 0, true, false,null,null); } }
			/// <summary>
			/// OKAY and CANCEL follow the same upper-case pattern as YES and NO. Nothing here links
			/// the four properties, so any one can be renamed or removed on its own.
			/// </summary>
			public static string OKAY { get { return LocalizationManager.GetTranslation ("Buttons/OKAY", true, 0, true, false,null,null); } }
			public static string CANCEL { get { return LocalizationManager.GetTranslation ("Buttons/CANCEL", true, 0, true, false,null,null); } }
			/// <summary>
			/// The term starts with "+ ", and neither a plus sign nor a space is allowed in a C#
			/// identifier, so each became an underscore: "+ CONNECT TO PART TO MONITOR" turns into
			/// __CONNECT_TO_PART_TO_MONITOR. The key keeps the plus and the spaces; rewriting them
			/// to match the property name would look up a different term.
			/// </summary>
			public static string __CONNECT_TO_PART_TO_MONITOR { get { return LocalizationManager.GetTranslation ("Buttons/+ CONNECT TO PART TO MONITOR", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same mapping as the line above: "+ NEW CONNECTION TO PART" gives two leading
			/// underscores for the plus and its following space, and one underscore for each later
			/// space.
			/// </summary>
			public static string __NEW_CONNECTION_TO_PART { get { return LocalizationManager.GetTranslation ("Buttons/+ NEW CONNECTION TO PART", true, 0, true, false,null,null); } }
			/// <summary>
			/// The key text is upper case with spaces, and only the characters that identifiers
			/// forbid were swapped for underscores; the letters keep their case.
			/// </summary>
			public static string __NEW_PIPE_CONNECTION { get { return LocalizationManager.GetTranslation ("Buttons/+ NEW PIPE CONNECTION", true, 0, true, false,null,null); } }
		};

		/// <summary>
		/// Category for keys that begin with "Contracts/". Several term texts here also appear
		/// after "Scenarios/", such as "Objective FoodCritic". The category prefix keeps those
		/// entries separate, so editing the Contracts version never changes the Scenarios property.
		/// </summary>
		public static class Contracts
        {
			/// <summary>
			/// Key with no space after the slash, so the property name is the term text exactly.
			/// </summary>
			public static string Payment { get { return LocalizationManager.GetTranslation ("Contracts/Payment", true, 0, true, false,null,null); } }
			/// <summary>
			/// DifficultyEasy, DifficultyMedium and DifficultyHard read keys that differ from the
			/// plain Easy, Medium and Hard further down. Both sets exist side by side, and nothing
			/// in this class prefers one over the other.
			/// </summary>
			public static string DifficultyEasy { get { return LocalizationManager.GetTranslation ("Contracts/DifficultyEasy", true, 0, true, false,null,null); } }
			/// <summary>
			/// Sits before DifficultyMedium. Order inside the class has no effect, because each
			/// property is found by name and looks up its own key.
			/// </summary>
			public static string DifficultyHard { get { return LocalizationManager.GetTranslation ("Contracts/DifficultyHard", true, 0, true, false,null,null); } }
			/// <summary>
			/// Third member of the Difficulty set; its key "Contracts/DifficultyMedium" has no
			/// space, so the name needed no underscore.
			/// </summary>
			public static string DifficultyMedium { get { return LocalizationManager.GetTranslation ("Contracts/DifficultyMedium", true, 0, true, false,null,null); } }
			/// <summary>
			/// TypeNewKitchen and TypeRefurbish follow the same camel-case key form with no spaces,
			/// so each name copies its term text exactly.
			/// </summary>
			public static string TypeNewKitchen { get { return LocalizationManager.GetTranslation ("Contracts/TypeNewKitchen", true, 0, true, false,null,null); } }
			public static string TypeRefurbish { get { return LocalizationManager.GetTranslation ("Contracts/TypeRefurbish", true, 0, true, false,null,null); } }
			/// <summary>
			/// The key puts a space between "Objective" and "DeliverDishes"; that one space is the
			/// only character replaced, and it becomes the single underscore in
			/// Objective_DeliverDishes.
			/// </summary>
			public static string Objective_DeliverDishes { get { return LocalizationManager.GetTranslation ("Contracts/Objective DeliverDishes", true, 0, true, false,null,null); } }
			/// <summary>
			/// Its key extends "Objective DeliverDishes" with "Craze". The two are independent
			/// keys, not a base term plus a suffix, so each needs its own entry in the data.
			/// </summary>
			public static string Objective_DeliverDishesCraze { get { return LocalizationManager.GetTranslation ("Contracts/Objective DeliverDishesCraze", true, 0, true, false,null,null); } }
			/// <summary>
			/// "Objective DeliverDishesOfType" keeps its camel case in the property name; only the
			/// space after "Objective" changed.
			/// </summary>
			public static string Objective_DeliverDishesOfType { get { return LocalizationManager.GetTranslation ("Contracts/Objective DeliverDishesOfType", true, 0, true, false,null,null); } }
			/// <summary>
			/// One of eight Objective_ properties in this class. Each has a matching Running_
			/// property further down whose key swaps "Objective " for "Running ".
			/// </summary>
			public static string Objective_DeliverDishesRushHour { get { return LocalizationManager.GetTranslation ("Contracts/Objective DeliverDishesRushHour", true, 0, true, false,null,null); } }
			/// <summary>
			/// "Contracts/Objective FoodCritic" matches Scenarios.Objective_FoodCritic only in its
			/// text after the slash, so the two properties can show different wording.
			/// </summary>
			public static string Objective_FoodCritic { get { return LocalizationManager.GetTranslation ("Contracts/Objective FoodCritic", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same single-space mapping as the other Objective_ keys.
			/// </summary>
			public static string Objective_Ingredients { get { return LocalizationManager.GetTranslation ("Contracts/Objective Ingredients", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Contracts/Objective NoDisasters"; the name copies the camel case and swaps the
			/// space for an underscore.
			/// </summary>
			public static string Objective_NoDisasters { get { return LocalizationManager.GetTranslation ("Contracts/Objective NoDisasters", true, 0, true, false,null,null); } }
			/// <summary>
			/// Last of the eight Objective_ properties in this class; its Running_ counterpart is
			/// Running_Power.
			/// </summary>
			public static string Objective_Power { get { return LocalizationManager.GetTranslation ("Contracts/Objective Power", true, 0, true, false,null,null); } }
			/// <summary>
			/// "Title Incoming" has one space, giving Title_Incoming.
			/// </summary>
			public static string Title_Incoming { get { return LocalizationManager.GetTranslation ("Contracts/Title Incoming", true, 0, true, false,null,null); } }
			/// <summary>
			/// Every space in "Title In Progress" became an underscore, giving Title_In_Progress
			/// with two underscores. Adding or removing a space in the key would no longer line up
			/// with this name, though it would still compile.
			/// </summary>
			public static string Title_In_Progress { get { return LocalizationManager.GetTranslation ("Contracts/Title In Progress", true, 0, true, false,null,null); } }
			/// <summary>
			/// Plain-word key with no prefix word. It is a separate term from DifficultyEasy, even
			/// though both names contain "Easy".
			/// </summary>
			public static string Easy { get { return LocalizationManager.GetTranslation ("Contracts/Easy", true, 0, true, false,null,null); } }
			/// <summary>
			/// Companion to Easy and Medium; all three keys are single words after "Contracts/".
			/// </summary>
			public static string Hard { get { return LocalizationManager.GetTranslation ("Contracts/Hard", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same single-word key form as Easy and Hard.
			/// </summary>
			public static string Medium { get { return LocalizationManager.GetTranslation ("Contracts/Medium", true, 0, true, false,null,null); } }
			/// <summary>
			/// Start of the Running_ set. The eight Running_ properties correspond one to one with
			/// the eight Objective_ properties above: each key replaces "Objective " with "Running
			/// " and keeps the rest.
			/// </summary>
			public static string Running_DeliverDishes { get { return LocalizationManager.GetTranslation ("Contracts/Running DeliverDishes", true, 0, true, false,null,null); } }
			/// <summary>
			/// Matches Objective_DeliverDishesCraze; only the first word of the key differs.
			/// </summary>
			public static string Running_DeliverDishesCraze { get { return LocalizationManager.GetTranslation ("Contracts/Running DeliverDishesCraze", true, 0, true, false,null,null); } }
			/// <summary>
			/// Matches Objective_DeliverDishesOfType by the same word swap.
			/// </summary>
			public static string Running_DeliverDishesOfType { get { return LocalizationManager.GetTranslation ("Contracts/Running DeliverDishesOfType", true, 0, true, false,null,null); } }
			/// <summary>
			/// Matches Objective_DeliverDishesRushHour.
			/// </summary>
			public static string Running_DeliverDishesRushHour { get { return LocalizationManager.GetTranslation ("Contracts/Running DeliverDishesRushHour", true, 0, true, false,null,null); } }
			/// <summary>
			/// Matches Objective_FoodCritic. The Running_ and Objective_ keys are separate entries,
			/// so a translation may exist for one and not the other.
			/// </summary>
			public static string Running_FoodCritic { get { return LocalizationManager.GetTranslation ("Contracts/Running FoodCritic", true, 0, true, false,null,null); } }
			/// <summary>
			/// Matches Objective_Ingredients.
			/// </summary>
			public static string Running_Ingredients { get { return LocalizationManager.GetTranslation ("Contracts/Running Ingredients", true, 0, true, false,null,null); } }
			/// <summary>
			/// Matches Objective_NoDisasters.
			/// </summary>
			public static string Running_NoDisasters { get { return LocalizationManager.GetTranslation ("Contracts/Running NoDisasters", true, 0, true, false,null,null); } }
			/// <summary>
			/// Last Running_ property; matches Objective_Power and closes the Contracts group.
			/// </summary>
			public static string Running_Power { get { return LocalizationManager.GetTranslation ("Contracts/Running Power", true, 0, true, false,null,null); } }
		};

		/// <summary>
		/// Category for keys that begin with "Machine Status/", with a space. The class name uses
		/// an underscore because identifiers cannot hold spaces, so a new property here must still
		/// put the space in its key prefix.
		/// </summary>
		public static class Machine_Status
        {
			/// <summary>
			/// Key "Machine Status/Waiting Ingredients" has spaces both in the prefix and in the
			/// term. The prefix space is reflected in the class name and the term space in this
			/// property name.
			/// </summary>
			public static string Waiting_Ingredients { get { return LocalizationManager.GetTranslation ("Machine Status/Waiting Ingredients", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term, so the name equals the text after the slash.
			/// </summary>
			public static string Spoiled { get { return LocalizationManager.GetTranslation ("Machine Status/Spoiled", true, 0, true, false,null,null); } }
			/// <summary>
			/// Distinct from Waiting_Ingredients; "Waiting" alone is its own key, not a prefix that
			/// the longer term builds on.
			/// </summary>
			public static string Waiting { get { return LocalizationManager.GetTranslation ("Machine Status/Waiting", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term read fresh on each access, like every property here.
			/// </summary>
			public static string Ready { get { return LocalizationManager.GetTranslation ("Machine Status/Ready", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Machine Status/Off". Part_Properties has several properties whose keys contain
			/// "off", but none is this term.
			/// </summary>
			public static string Off { get { return LocalizationManager.GetTranslation ("Machine Status/Off", true, 0, true, false,null,null); } }
			/// <summary>
			/// No_Room_Ingredient and No_Room_Dish share their first two words and differ only in
			/// the last; each space mapped to one underscore.
			/// </summary>
			public static string No_Room_Ingredient { get { return LocalizationManager.GetTranslation ("Machine Status/No Room Ingredient", true, 0, true, false,null,null); } }
			/// <summary>
			/// Companion to No_Room_Ingredient with its own key.
			/// </summary>
			public static string No_Room_Dish { get { return LocalizationManager.GetTranslation ("Machine Status/No Room Dish", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term; no renaming was needed.
			/// </summary>
			public static string Moving { get { return LocalizationManager.GetTranslation ("Machine Status/Moving", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same single-word form as Moving.
			/// </summary>
			public static string Assembling { get { return LocalizationManager.GetTranslation ("Machine Status/Assembling", true, 0, true, false,null,null); } }
			/// <summary>
			/// Contents and Contents_Full are separate keys; the second adds " Full" to the term,
			/// which shows up as the _Full suffix.
			/// </summary>
			public static string Contents { get { return LocalizationManager.GetTranslation ("Machine Status/Contents", true, 0, true, false,null,null); } }
			/// <summary>
			/// Two-word term, "Contents Full", mapped to Contents_Full.
			/// </summary>
			public static string Contents_Full { get { return LocalizationManager.GetTranslation ("Machine Status/Contents Full", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term.
			/// </summary>
			public static string Dispensing { get { return LocalizationManager.GetTranslation ("Machine Status/Dispensing", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Machine Status/Error". The Mods class has several Error-prefixed properties,
			/// but their keys start with "Mods/" and have no connection to this one.
			/// </summary>
			public static string Error { get { return LocalizationManager.GetTranslation ("Machine Status/Error", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term.
			/// </summary>
			public static string Packaging { get { return LocalizationManager.GetTranslation ("Machine Status/Packaging", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term.
			/// </summary>
			public static string Recharging { get { return LocalizationManager.GetTranslation ("Machine Status/Recharging", true, 0, true, false,null,null); } }
			/// <summary>
			/// This property is named Empty, but it returns the looked-up text for "Machine
			/// Status/Empty", not string.Empty. A caller checking for an empty string has to
			/// compare against string.Empty or "", not against this property.
			/// </summary>
			public static string Empty { get { return LocalizationManager.GetTranslation ("Machine Status/Empty", true, 0, true, false,null,null); } }
		};

		/// <summary>
		/// Category for keys that begin with "Main Menu/"; the space in the prefix became the
		/// underscore in Main_Menu.
		/// </summary>
		public static class Main_Menu
        {
			/// <summary>
			/// Two-word term mapped with one underscore.
			/// </summary>
			public static string No_Description { get { return LocalizationManager.GetTranslation ("Main Menu/No Description", true, 0, true, false,null,null); } }
			/// <summary>
			/// Three-word term, "Test Site Kitchen", mapped with an underscore for each space.
			/// </summary>
			public static string Test_Site_Kitchen { get { return LocalizationManager.GetTranslation ("Main Menu/Test Site Kitchen", true, 0, true, false,null,null); } }
			/// <summary>
			/// Demo_Level, Demo_Feature and Demo_End share the "Demo " start in their keys but are
			/// three unrelated lookups.
			/// </summary>
			public static string Demo_Level { get { return LocalizationManager.GetTranslation ("Main Menu/Demo Level", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same two-word mapping as Demo_Level.
			/// </summary>
			public static string Demo_Feature { get { return LocalizationManager.GetTranslation ("Main Menu/Demo Feature", true, 0, true, false,null,null); } }
			/// <summary>
			/// Third of the Demo_ properties.
			/// </summary>
			public static string Demo_End { get { return LocalizationManager.GetTranslation ("Main Menu/Demo End", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term closing the Main_Menu group.
			/// </summary>
			public static string Loading { get { return LocalizationManager.GetTranslation ("Main Menu/Loading", true, 0, true, false,null,null); } }
		};

		/// <summary>
		/// Category for keys that begin with "Main UI/". It has forty properties, the largest group
		/// outside Part_Properties, Tutorial_Texts and Warnings. Names follow the usual rule: each
		/// space in the term becomes an underscore.
		/// </summary>
		public static class Main_UI
        {
			/// <summary>
			/// Failure_Power, Failure_Reputation, Failure_Time and Failure_Contract each read their
			/// own key. The plain Failure property reads "Main UI/Failure", which is also a
			/// separate entry.
			/// </summary>
			public static string Failure_Power { get { return LocalizationManager.GetTranslation ("Main UI/Failure Power", true, 0, true, false,null,null); } }
			/// <summary>
			/// Two-word term mapped as Power_Consumption.
			/// </summary>
			public static string Power_Consumption { get { return LocalizationManager.GetTranslation ("Main UI/Power Consumption", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term.
			/// </summary>
			public static string Cost { get { return LocalizationManager.GetTranslation ("Main UI/Cost", true, 0, true, false,null,null); } }
			/// <summary>
			/// Mixed-case Yes and No here read "Main UI/Yes" and "Main UI/No", apart from
			/// Buttons.YES and Buttons.NO. Which pair a screen uses decides which entries in the
			/// data it shows.
			/// </summary>
			public static string Yes { get { return LocalizationManager.GetTranslation ("Main UI/Yes", true, 0, true, false,null,null); } }
			/// <summary>
			/// Companion to Yes; only the key differs.
			/// </summary>
			public static string No { get { return LocalizationManager.GetTranslation ("Main UI/No", true, 0, true, false,null,null); } }
			/// <summary>
			/// Blueprint_Name, Blueprint_Cost and Blueprint_Parts share a first word but read three
			/// separate keys.
			/// </summary>
			public static string Blueprint_Name { get { return LocalizationManager.GetTranslation ("Main UI/Blueprint Name", true, 0, true, false,null,null); } }
			/// <summary>
			/// Three-word term, "Creating New Blueprint".
			/// </summary>
			public static string Creating_New_Blueprint { get { return LocalizationManager.GetTranslation ("Main UI/Creating New Blueprint", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Main UI/Failure Reputation".
			/// </summary>
			public static string Failure_Reputation { get { return LocalizationManager.GetTranslation ("Main UI/Failure Reputation", true, 0, true, false,null,null); } }
			/// <summary>
			/// The Event_ keys join "Event" with a camel-case word, such as "Event Blackout" or
			/// "Event ExpiredOrder"; only the space is mapped to an underscore.
			/// </summary>
			public static string Event_Blackout { get { return LocalizationManager.GetTranslation ("Main UI/Event Blackout", true, 0, true, false,null,null); } }
			/// <summary>
			/// Camel case in "ExpiredOrder" is kept exactly in the name.
			/// </summary>
			public static string Event_ExpiredOrder { get { return LocalizationManager.GetTranslation ("Main UI/Event ExpiredOrder", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same Event_ pattern.
			/// </summary>
			public static string Event_Fire { get { return LocalizationManager.GetTranslation ("Main UI/Event Fire", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same Event_ pattern; key "Main UI/Event InfectedFood".
			/// </summary>
			public static string Event_InfectedFood { get { return LocalizationManager.GetTranslation ("Main UI/Event InfectedFood", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same Event_ pattern; key "Main UI/Event SpoiledDish".
			/// </summary>
			public static string Event_SpoiledDish { get { return LocalizationManager.GetTranslation ("Main UI/Event SpoiledDish", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Main UI/Click to continue", with lower-case "to" and "continue", which the name
			/// copies. Click_To_Continue_Switch further down reads a different key with different
			/// words and case.
			/// </summary>
			public static string Click_to_continue { get { return LocalizationManager.GetTranslation ("Main UI/Click to continue", true, 0, true, false,null,null); } }
			/// <summary>
			/// Event_ term placed after Click_to_continue. Order here does not group or link
			/// properties.
			/// </summary>
			public static string Event_Insects { get { return LocalizationManager.GetTranslation ("Main UI/Event Insects", true, 0, true, false,null,null); } }
			/// <summary>
			/// Risks and the Risks_ properties are separate keys; "Risks" alone is not combined
			/// with the suffix terms by this code.
			/// </summary>
			public static string Risks { get { return LocalizationManager.GetTranslation ("Main UI/Risks", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Main UI/Risks Breakdowns".
			/// </summary>
			public static string Risks_Breakdowns { get { return LocalizationManager.GetTranslation ("Main UI/Risks Breakdowns", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Main UI/Risks Fires".
			/// </summary>
			public static string Risks_Fires { get { return LocalizationManager.GetTranslation ("Main UI/Risks Fires", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Main UI/Risks Insects".
			/// </summary>
			public static string Risks_Insects { get { return LocalizationManager.GetTranslation ("Main UI/Risks Insects", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Main UI/Risks None". Part_Properties.None reads "Part Properties/None", a
			/// different entry.
			/// </summary>
			public static string Risks_None { get { return LocalizationManager.GetTranslation ("Main UI/Risks None", true, 0, true, false,null,null); } }
			/// <summary>
			/// Another Failure_ term with its own key.
			/// </summary>
			public static string Failure_Time { get { return LocalizationManager.GetTranslation ("Main UI/Failure Time", true, 0, true, false,null,null); } }
			/// <summary>
			/// Two-word term mapped with one underscore.
			/// </summary>
			public static string Infinite_Funds { get { return LocalizationManager.GetTranslation ("Main UI/Infinite Funds", true, 0, true, false,null,null); } }
			/// <summary>
			/// Test_Site_Mode_Ask_Description and Test_Site_Mode_Ask_Title share their first four
			/// words and differ only in the last one.
			/// </summary>
			public static string Test_Site_Mode_Ask_Description { get { return LocalizationManager.GetTranslation ("Main UI/Test Site Mode Ask Description", true, 0, true, false,null,null); } }
			/// <summary>
			/// Companion to the Description property above.
			/// </summary>
			public static string Test_Site_Mode_Ask_Title { get { return LocalizationManager.GetTranslation ("Main UI/Test Site Mode Ask Title", true, 0, true, false,null,null); } }
			/// <summary>
			/// Two-word term.
			/// </summary>
			public static string Saving_Game { get { return LocalizationManager.GetTranslation ("Main UI/Saving Game", true, 0, true, false,null,null); } }
			/// <summary>
			/// Three-word term, "No Kitchen Events".
			/// </summary>
			public static string No_Kitchen_Events { get { return LocalizationManager.GetTranslation ("Main UI/No Kitchen Events", true, 0, true, false,null,null); } }
			/// <summary>
			/// Plain "Failure" key, distinct from the Failure_ properties and from
			/// Scenarios.Failure.
			/// </summary>
			public static string Failure { get { return LocalizationManager.GetTranslation ("Main UI/Failure", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term.
			/// </summary>
			public static string Success { get { return LocalizationManager.GetTranslation ("Main UI/Success", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Main UI/Failure Contract".
			/// </summary>
			public static string Failure_Contract { get { return LocalizationManager.GetTranslation ("Main UI/Failure Contract", true, 0, true, false,null,null); } }
			/// <summary>
			/// Event_ term with a long camel-case word. Warnings.DishGotInfected reads another key.
			/// </summary>
			public static string Event_DishHasBeenInfected { get { return LocalizationManager.GetTranslation ("Main UI/Event DishHasBeenInfected", true, 0, true, false,null,null); } }
			/// <summary>
			/// Placed apart from the other Risks_ properties; it still reads "Main UI/Risks
			/// Blackout" no matter where it sits.
			/// </summary>
			public static string Risks_Blackout { get { return LocalizationManager.GetTranslation ("Main UI/Risks Blackout", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Main UI/Click To Continue Switch", title case throughout, which the name
			/// copies. It is a separate entry from Click_to_continue, and the caller picks which of
			/// the two to read.
			/// </summary>
			public static string Click_To_Continue_Switch { get { return LocalizationManager.GetTranslation ("Main UI/Click To Continue Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Main UI/Blueprint Cost".
			/// </summary>
			public static string Blueprint_Cost { get { return LocalizationManager.GetTranslation ("Main UI/Blueprint Cost", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Main UI/Blueprint Parts".
			/// </summary>
			public static string Blueprint_Parts { get { return LocalizationManager.GetTranslation ("Main UI/Blueprint Parts", true, 0, true, false,null,null); } }
			/// <summary>
			/// The term "Cant Be Empty" has no apostrophe, so the name needed only the space swaps.
			/// </summary>
			public static string Cant_Be_Empty { get { return LocalizationManager.GetTranslation ("Main UI/Cant Be Empty", true, 0, true, false,null,null); } }
			/// <summary>
			/// The Workshop_ properties here have the same names as some in Mods and Scenarios, but
			/// each reads a key starting with "Main UI/". The nested classes keep the names from
			/// clashing, and the data can hold three different texts.
			/// </summary>
			public static string Workshop_Error_Publishing { get { return LocalizationManager.GetTranslation ("Main UI/Workshop Error Publishing", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Main UI/Workshop Publish".
			/// </summary>
			public static string Workshop_Publish { get { return LocalizationManager.GetTranslation ("Main UI/Workshop Publish", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Main UI/Workshop Overwrite".
			/// </summary>
			public static string Workshop_Overwrite { get { return LocalizationManager.GetTranslation ("Main UI/Workshop Overwrite", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Main UI/Workshop Uploading".
			/// </summary>
			public static string Workshop_Uploading { get { return LocalizationManager.GetTranslation ("Main UI/Workshop Uploading", true, 0, true, false,null,null); } }
			/// <summary>
			/// Last Main_UI property; key "Main UI/Workshop Publish Success".
			/// </summary>
			public static string Workshop_Publish_Success { get { return LocalizationManager.GetTranslation ("Main UI/Workshop Publish Success", true, 0, true, false,null,null); } }
		};

		/// <summary>
		/// Category for keys that begin with "Mods/". It mixes labels, Error-prefixed terms written
		/// without spaces and Workshop_ terms that reuse names from Main_UI and Scenarios under
		/// their own prefix.
		/// </summary>
		public static class Mods
        {
			/// <summary>
			/// Single-word term.
			/// </summary>
			public static string Title { get { return LocalizationManager.GetTranslation ("Mods/Title", true, 0, true, false,null,null); } }
			/// <summary>
			/// Two-word term mapped as Select_Level.
			/// </summary>
			public static string Select_Level { get { return LocalizationManager.GetTranslation ("Mods/Select Level", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Mods/Mod Contents".
			/// </summary>
			public static string Mod_Contents { get { return LocalizationManager.GetTranslation ("Mods/Mod Contents", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term; Scenarios has no Levels property, so this name appears only here.
			/// </summary>
			public static string Levels { get { return LocalizationManager.GetTranslation ("Mods/Levels", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Mods/Ingredients".
			/// </summary>
			public static string Ingredients { get { return LocalizationManager.GetTranslation ("Mods/Ingredients", true, 0, true, false,null,null); } }
			/// <summary>
			/// Two-word term mapped as Liquid_Ingredients.
			/// </summary>
			public static string Liquid_Ingredients { get { return LocalizationManager.GetTranslation ("Mods/Liquid Ingredients", true, 0, true, false,null,null); } }
			/// <summary>
			/// The Error terms in Mods are camel case with no space after "Error", so their names
			/// need no underscores; "ErrorMissingFriendlyNames" is used exactly as written.
			/// </summary>
			public static string ErrorMissingFriendlyNames { get { return LocalizationManager.GetTranslation ("Mods/ErrorMissingFriendlyNames", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same no-space Error form.
			/// </summary>
			public static string ErrorRecipes { get { return LocalizationManager.GetTranslation ("Mods/ErrorRecipes", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same no-space Error form.
			/// </summary>
			public static string ErrorNoLevel { get { return LocalizationManager.GetTranslation ("Mods/ErrorNoLevel", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same no-space Error form.
			/// </summary>
			public static string ErrorMachines { get { return LocalizationManager.GetTranslation ("Mods/ErrorMachines", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same no-space Error form.
			/// </summary>
			public static string ErrorIcons { get { return LocalizationManager.GetTranslation ("Mods/ErrorIcons", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same no-space Error form, with a long compound term.
			/// </summary>
			public static string ErrorDuplicateInternalNames { get { return LocalizationManager.GetTranslation ("Mods/ErrorDuplicateInternalNames", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same no-space Error form.
			/// </summary>
			public static string ErrorDishes { get { return LocalizationManager.GetTranslation ("Mods/ErrorDishes", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Mods/ErrorCouldntRead", written without an apostrophe, so it is a valid
			/// identifier as it stands.
			/// </summary>
			public static string ErrorCouldntRead { get { return LocalizationManager.GetTranslation ("Mods/ErrorCouldntRead", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term.
			/// </summary>
			public static string Dishes { get { return LocalizationManager.GetTranslation ("Mods/Dishes", true, 0, true, false,null,null); } }
			/// <summary>
			/// Two-word term mapped as Local_Mod.
			/// </summary>
			public static string Local_Mod { get { return LocalizationManager.GetTranslation ("Mods/Local Mod", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Mods/Workshop Uploading". Workshop_Progress_Uploading below is a different key
			/// with an extra word.
			/// </summary>
			public static string Workshop_Uploading { get { return LocalizationManager.GetTranslation ("Mods/Workshop Uploading", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Mods/Workshop Terms"; Scenarios has a property of the same name under its own
			/// prefix.
			/// </summary>
			public static string Workshop_Terms { get { return LocalizationManager.GetTranslation ("Mods/Workshop Terms", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Mods/Workshop Publish Success".
			/// </summary>
			public static string Workshop_Publish_Success { get { return LocalizationManager.GetTranslation ("Mods/Workshop Publish Success", true, 0, true, false,null,null); } }
			/// <summary>
			/// One of four Workshop_Progress_ terms here (Uploading, Preparing, Idle, Committing);
			/// Scenarios has the same four names with "Scenarios/" keys.
			/// </summary>
			public static string Workshop_Progress_Uploading { get { return LocalizationManager.GetTranslation ("Mods/Workshop Progress Uploading", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Mods/Workshop Publish".
			/// </summary>
			public static string Workshop_Publish { get { return LocalizationManager.GetTranslation ("Mods/Workshop Publish", true, 0, true, false,null,null); } }
			/// <summary>
			/// Workshop_Progress_ term, key "Mods/Workshop Progress Preparing".
			/// </summary>
			public static string Workshop_Progress_Preparing { get { return LocalizationManager.GetTranslation ("Mods/Workshop Progress Preparing", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Mods/Workshop Overwrite".
			/// </summary>
			public static string Workshop_Overwrite { get { return LocalizationManager.GetTranslation ("Mods/Workshop Overwrite", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Mods/Workshop Error Publishing". The spaces here make it a Workshop_ term, not
			/// one of the no-space Error terms above.
			/// </summary>
			public static string Workshop_Error_Publishing { get { return LocalizationManager.GetTranslation ("Mods/Workshop Error Publishing", true, 0, true, false,null,null); } }
			/// <summary>
			/// Four-word term, "Workshop Could Not Load".
			/// </summary>
			public static string Workshop_Could_Not_Load { get { return LocalizationManager.GetTranslation ("Mods/Workshop Could Not Load", true, 0, true, false,null,null); } }
			/// <summary>
			/// Four-word term, "Workshop Need To Accept".
			/// </summary>
			public static string Workshop_Need_To_Accept { get { return LocalizationManager.GetTranslation ("Mods/Workshop Need To Accept", true, 0, true, false,null,null); } }
			/// <summary>
			/// Workshop_Progress_ term, key "Mods/Workshop Progress Idle".
			/// </summary>
			public static string Workshop_Progress_Idle { get { return LocalizationManager.GetTranslation ("Mods/Workshop Progress Idle", true, 0, true, false,null,null); } }
			/// <summary>
			/// Workshop_Progress_ term, key "Mods/Workshop Progress Committing".
			/// </summary>
			public static string Workshop_Progress_Committing { get { return LocalizationManager.GetTranslation ("Mods/Workshop Progress Committing", true, 0, true, false,null,null); } }
			/// <summary>
			/// Another no-space Error term, listed after the Workshop_ group; position does not
			/// affect lookup.
			/// </summary>
			public static string ErrorTooManyIngredients { get { return LocalizationManager.GetTranslation ("Mods/ErrorTooManyIngredients", true, 0, true, false,null,null); } }
			/// <summary>
			/// No-space Error term.
			/// </summary>
			public static string ErrorTooLong { get { return LocalizationManager.GetTranslation ("Mods/ErrorTooLong", true, 0, true, false,null,null); } }
			/// <summary>
			/// No-space Error term.
			/// </summary>
			public static string ErrorComplexRecipe { get { return LocalizationManager.GetTranslation ("Mods/ErrorComplexRecipe", true, 0, true, false,null,null); } }
			/// <summary>
			/// Last Mods property; no-space Error term.
			/// </summary>
			public static string ErrorTooManyLevels { get { return LocalizationManager.GetTranslation ("Mods/ErrorTooManyLevels", true, 0, true, false,null,null); } }
		};

		/// <summary>
		/// Category for keys that begin with "Part Properties/". It has seventy-three properties,
		/// the second largest group after Tutorial_Texts. Terms that begin with a digit get a
		/// leading underscore, and every space becomes an underscore.
		/// </summary>
		public static class Part_Properties
        {
			/// <summary>
			/// A C# identifier cannot start with a digit, so "1L1R" is exposed as _1L1R with one
			/// underscore added in front. The key keeps the term exactly as "Part Properties/1L1R".
			/// </summary>
			public static string _1L1R { get { return LocalizationManager.GetTranslation ("Part Properties/1L1R", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same leading-underscore rule: "1L2R" becomes _1L2R.
			/// </summary>
			public static string _1L2R { get { return LocalizationManager.GetTranslation ("Part Properties/1L2R", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same rule: "1L3R" becomes _1L3R.
			/// </summary>
			public static string _1L3R { get { return LocalizationManager.GetTranslation ("Part Properties/1L3R", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same rule: "2L1R" becomes _2L1R.
			/// </summary>
			public static string _2L1R { get { return LocalizationManager.GetTranslation ("Part Properties/2L1R", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same rule: "3L1R" becomes _3L1R. These five properties differ only in their digits.
			/// </summary>
			public static string _3L1R { get { return LocalizationManager.GetTranslation ("Part Properties/3L1R", true, 0, true, false,null,null); } }
			/// <summary>
			/// Three-word term, "Any Finished Dish", mapped with two underscores.
			/// </summary>
			public static string Any_Finished_Dish { get { return LocalizationManager.GetTranslation ("Part Properties/Any Finished Dish", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Any Ingredient".
			/// </summary>
			public static string Any_Ingredient { get { return LocalizationManager.GetTranslation ("Part Properties/Any Ingredient", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term.
			/// </summary>
			public static string Anything { get { return LocalizationManager.GetTranslation ("Part Properties/Anything", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term.
			/// </summary>
			public static string Behavior { get { return LocalizationManager.GetTranslation ("Part Properties/Behavior", true, 0, true, false,null,null); } }
			/// <summary>
			/// Two-word term mapped as Do_Nothing.
			/// </summary>
			public static string Do_Nothing { get { return LocalizationManager.GetTranslation ("Part Properties/Do Nothing", true, 0, true, false,null,null); } }
			/// <summary>
			/// Finished_Left and Finished_Right differ only in the last word of their keys.
			/// </summary>
			public static string Finished_Left { get { return LocalizationManager.GetTranslation ("Part Properties/Finished Left", true, 0, true, false,null,null); } }
			/// <summary>
			/// Companion to Finished_Left.
			/// </summary>
			public static string Finished_Right { get { return LocalizationManager.GetTranslation ("Part Properties/Finished Right", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term. Ingredient_Filter on the next line reads a longer, separate key.
			/// </summary>
			public static string Ingredient { get { return LocalizationManager.GetTranslation ("Part Properties/Ingredient", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Ingredient Filter".
			/// </summary>
			public static string Ingredient_Filter { get { return LocalizationManager.GetTranslation ("Part Properties/Ingredient Filter", true, 0, true, false,null,null); } }
			/// <summary>
			/// Left and Right are single-word keys, apart from the Finished_ and Filter_ terms that
			/// contain the same words.
			/// </summary>
			public static string Left { get { return LocalizationManager.GetTranslation ("Part Properties/Left", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/None"; separate from Main_UI.Risks_None.
			/// </summary>
			public static string None { get { return LocalizationManager.GetTranslation ("Part Properties/None", true, 0, true, false,null,null); } }
			/// <summary>
			/// The lower-case "when" and "pending" are copied from the key text, so this name is
			/// not in title case.
			/// </summary>
			public static string Off_when_pending { get { return LocalizationManager.GetTranslation ("Part Properties/Off when pending", true, 0, true, false,null,null); } }
			/// <summary>
			/// One of the On_when_ terms; each reads its own three-word key.
			/// </summary>
			public static string On_when_exactly { get { return LocalizationManager.GetTranslation ("Part Properties/On when exactly", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/On when less".
			/// </summary>
			public static string On_when_less { get { return LocalizationManager.GetTranslation ("Part Properties/On when less", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/On when more".
			/// </summary>
			public static string On_when_more { get { return LocalizationManager.GetTranslation ("Part Properties/On when more", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/On when off".
			/// </summary>
			public static string On_when_off { get { return LocalizationManager.GetTranslation ("Part Properties/On when off", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/On when on".
			/// </summary>
			public static string On_when_on { get { return LocalizationManager.GetTranslation ("Part Properties/On when on", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/On when pending"; its counterpart Off_when_pending reads a
			/// different key.
			/// </summary>
			public static string On_when_pending { get { return LocalizationManager.GetTranslation ("Part Properties/On when pending", true, 0, true, false,null,null); } }
			/// <summary>
			/// Two-word term mapped as Operation_Mode.
			/// </summary>
			public static string Operation_Mode { get { return LocalizationManager.GetTranslation ("Part Properties/Operation Mode", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Order to Detect", with lower-case "to" kept in the name.
			/// </summary>
			public static string Order_to_Detect { get { return LocalizationManager.GetTranslation ("Part Properties/Order to Detect", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Output Mode".
			/// </summary>
			public static string Output_Mode { get { return LocalizationManager.GetTranslation ("Part Properties/Output Mode", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Perform action". Perform_action_top further down adds " top"
			/// and is a separate entry.
			/// </summary>
			public static string Perform_action { get { return LocalizationManager.GetTranslation ("Part Properties/Perform action", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Recipe to Follow".
			/// </summary>
			public static string Recipe_to_Follow { get { return LocalizationManager.GetTranslation ("Part Properties/Recipe to Follow", true, 0, true, false,null,null); } }
			/// <summary>
			/// Companion to Left.
			/// </summary>
			public static string Right { get { return LocalizationManager.GetTranslation ("Part Properties/Right", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Speed Setting".
			/// </summary>
			public static string Speed_Setting { get { return LocalizationManager.GetTranslation ("Part Properties/Speed Setting", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Splitting Ratio".
			/// </summary>
			public static string Splitting_Ratio { get { return LocalizationManager.GetTranslation ("Part Properties/Splitting Ratio", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term.
			/// </summary>
			public static string Straight { get { return LocalizationManager.GetTranslation ("Part Properties/Straight", true, 0, true, false,null,null); } }
			/// <summary>
			/// Four-word term, "Time Between Ingredients", mapped with three underscores.
			/// </summary>
			public static string Time_Between_Ingredients { get { return LocalizationManager.GetTranslation ("Part Properties/Time Between Ingredients", true, 0, true, false,null,null); } }
			/// <summary>
			/// The capital "X" in the key is kept as is in the name; this getter does nothing with
			/// it and returns the looked-up text unchanged.
			/// </summary>
			public static string Turn_off_for_X_seconds { get { return LocalizationManager.GetTranslation ("Part Properties/Turn off for X seconds", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same shape as Turn_off_for_X_seconds with "on" in place of "off".
			/// </summary>
			public static string Turn_on_for_X_seconds { get { return LocalizationManager.GetTranslation ("Part Properties/Turn on for X seconds", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Value for X"; the "X" is copied into the name unchanged.
			/// </summary>
			public static string Value_for_X { get { return LocalizationManager.GetTranslation ("Part Properties/Value for X", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Dishes to Package".
			/// </summary>
			public static string Dishes_to_Package { get { return LocalizationManager.GetTranslation ("Part Properties/Dishes to Package", true, 0, true, false,null,null); } }
			/// <summary>
			/// Reverse and Normal are single-word keys.
			/// </summary>
			public static string Reverse { get { return LocalizationManager.GetTranslation ("Part Properties/Reverse", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term.
			/// </summary>
			public static string Normal { get { return LocalizationManager.GetTranslation ("Part Properties/Normal", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Initial Percentage".
			/// </summary>
			public static string Initial_Percentage { get { return LocalizationManager.GetTranslation ("Part Properties/Initial Percentage", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/High Power".
			/// </summary>
			public static string High_Power { get { return LocalizationManager.GetTranslation ("Part Properties/High Power", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Pipe to", with lower-case "to".
			/// </summary>
			public static string Pipe_to { get { return LocalizationManager.GetTranslation ("Part Properties/Pipe to", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Power Saving".
			/// </summary>
			public static string Power_Saving { get { return LocalizationManager.GetTranslation ("Part Properties/Power Saving", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Manufacturing Time".
			/// </summary>
			public static string Manufacturing_Time { get { return LocalizationManager.GetTranslation ("Part Properties/Manufacturing Time", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Drive Thru".
			/// </summary>
			public static string Drive_Thru { get { return LocalizationManager.GetTranslation ("Part Properties/Drive Thru", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Order Source". Any_Source further down reads a different key.
			/// </summary>
			public static string Order_Source { get { return LocalizationManager.GetTranslation ("Part Properties/Order Source", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term.
			/// </summary>
			public static string Restaurant { get { return LocalizationManager.GetTranslation ("Part Properties/Restaurant", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Take Out".
			/// </summary>
			public static string Take_Out { get { return LocalizationManager.GetTranslation ("Part Properties/Take Out", true, 0, true, false,null,null); } }
			/// <summary>
			/// Repeater_Inverted and Repeater_Standard share the first word "Repeater" and differ
			/// in the second.
			/// </summary>
			public static string Repeater_Inverted { get { return LocalizationManager.GetTranslation ("Part Properties/Repeater Inverted", true, 0, true, false,null,null); } }
			/// <summary>
			/// Companion to Repeater_Inverted.
			/// </summary>
			public static string Repeater_Standard { get { return LocalizationManager.GetTranslation ("Part Properties/Repeater Standard", true, 0, true, false,null,null); } }
			/// <summary>
			/// Filter_Left and Filter_Right are separate keys from the bare Left and Right.
			/// </summary>
			public static string Filter_Left { get { return LocalizationManager.GetTranslation ("Part Properties/Filter Left", true, 0, true, false,null,null); } }
			/// <summary>
			/// Companion to Filter_Left.
			/// </summary>
			public static string Filter_Right { get { return LocalizationManager.GetTranslation ("Part Properties/Filter Right", true, 0, true, false,null,null); } }
			/// <summary>
			/// Spoiled_Filter is the base key. The three properties after it extend the term text
			/// with one or two more words; each is its own entry, not built from this one.
			/// </summary>
			public static string Spoiled_Filter { get { return LocalizationManager.GetTranslation ("Part Properties/Spoiled Filter", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Spoiled Filter All".
			/// </summary>
			public static string Spoiled_Filter_All { get { return LocalizationManager.GetTranslation ("Part Properties/Spoiled Filter All", true, 0, true, false,null,null); } }
			/// <summary>
			/// Five-word term, "Spoiled Filter Not Spoiled", which repeats "Spoiled" and so gives
			/// four underscores.
			/// </summary>
			public static string Spoiled_Filter_Not_Spoiled { get { return LocalizationManager.GetTranslation ("Part Properties/Spoiled Filter Not Spoiled", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Spoiled Filter Spoiled".
			/// </summary>
			public static string Spoiled_Filter_Spoiled { get { return LocalizationManager.GetTranslation ("Part Properties/Spoiled Filter Spoiled", true, 0, true, false,null,null); } }
			/// <summary>
			/// Short_Range and Long_Range are two-word keys. The two Long_Range_ properties after
			/// them add more words and read separate entries.
			/// </summary>
			public static string Short_Range { get { return LocalizationManager.GetTranslation ("Part Properties/Short Range", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Long Range".
			/// </summary>
			public static string Long_Range { get { return LocalizationManager.GetTranslation ("Part Properties/Long Range", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Long Range Drop".
			/// </summary>
			public static string Long_Range_Drop { get { return LocalizationManager.GetTranslation ("Part Properties/Long Range Drop", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Long Range Pick Up".
			/// </summary>
			public static string Long_Range_Pick_Up { get { return LocalizationManager.GetTranslation ("Part Properties/Long Range Pick Up", true, 0, true, false,null,null); } }
			/// <summary>
			/// Off_when_order_count and On_when_order_count keep the lower case of their keys.
			/// </summary>
			public static string Off_when_order_count { get { return LocalizationManager.GetTranslation ("Part Properties/Off when order count", true, 0, true, false,null,null); } }
			/// <summary>
			/// Companion to Off_when_order_count.
			/// </summary>
			public static string On_when_order_count { get { return LocalizationManager.GetTranslation ("Part Properties/On when order count", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Perform action top"; separate from Perform_action.
			/// </summary>
			public static string Perform_action_top { get { return LocalizationManager.GetTranslation ("Part Properties/Perform action top", true, 0, true, false,null,null); } }
			/// <summary>
			/// Initial_Contents and Initial_Contents_Liters are separate keys; the second adds "
			/// Liters".
			/// </summary>
			public static string Initial_Contents { get { return LocalizationManager.GetTranslation ("Part Properties/Initial Contents", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Being Monitored".
			/// </summary>
			public static string Being_Monitored { get { return LocalizationManager.GetTranslation ("Part Properties/Being Monitored", true, 0, true, false,null,null); } }
			/// <summary>
			/// Origin_Teleporter and Destination_Teleporter each read their own two-word key.
			/// </summary>
			public static string Origin_Teleporter { get { return LocalizationManager.GetTranslation ("Part Properties/Origin Teleporter", true, 0, true, false,null,null); } }
			/// <summary>
			/// Companion to Origin_Teleporter.
			/// </summary>
			public static string Destination_Teleporter { get { return LocalizationManager.GetTranslation ("Part Properties/Destination Teleporter", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Initial Contents Liters".
			/// </summary>
			public static string Initial_Contents_Liters { get { return LocalizationManager.GetTranslation ("Part Properties/Initial Contents Liters", true, 0, true, false,null,null); } }
			/// <summary>
			/// Pump_Amount and Pump_Interval share "Pump " and differ in the second word.
			/// </summary>
			public static string Pump_Amount { get { return LocalizationManager.GetTranslation ("Part Properties/Pump Amount", true, 0, true, false,null,null); } }
			/// <summary>
			/// Companion to Pump_Amount.
			/// </summary>
			public static string Pump_Interval { get { return LocalizationManager.GetTranslation ("Part Properties/Pump Interval", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Part Properties/Any Source".
			/// </summary>
			public static string Any_Source { get { return LocalizationManager.GetTranslation ("Part Properties/Any Source", true, 0, true, false,null,null); } }
			/// <summary>
			/// Cooking_Time and Processing_Time are two-word keys next to the earlier
			/// Manufacturing_Time.
			/// </summary>
			public static string Cooking_Time { get { return LocalizationManager.GetTranslation ("Part Properties/Cooking Time", true, 0, true, false,null,null); } }
			/// <summary>
			/// Last Part_Properties entry; key "Part Properties/Processing Time".
			/// </summary>
			public static string Processing_Time { get { return LocalizationManager.GetTranslation ("Part Properties/Processing Time", true, 0, true, false,null,null); } }
		};

		/// <summary>
		/// Category for keys that begin with "Scenarios/". Several names repeat names from
		/// Contracts, Main_UI and Mods, but every key here starts with "Scenarios/", so these are
		/// separate entries in the data.
		/// </summary>
		public static class Scenarios
        {
			/// <summary>
			/// Three-word term, "Food Critic Order".
			/// </summary>
			public static string Food_Critic_Order { get { return LocalizationManager.GetTranslation ("Scenarios/Food Critic Order", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Craze Order".
			/// </summary>
			public static string Craze_Order { get { return LocalizationManager.GetTranslation ("Scenarios/Craze Order", true, 0, true, false,null,null); } }
			/// <summary>
			/// This class has six Objective_ properties, against eight in Contracts. Each reads a
			/// "Scenarios/" key even where the text after the slash is the same as in Contracts.
			/// </summary>
			public static string Objective_DeliverDishes { get { return LocalizationManager.GetTranslation ("Scenarios/Objective DeliverDishes", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Objective FoodCritic".
			/// </summary>
			public static string Objective_FoodCritic { get { return LocalizationManager.GetTranslation ("Scenarios/Objective FoodCritic", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Objective Ingredients".
			/// </summary>
			public static string Objective_Ingredients { get { return LocalizationManager.GetTranslation ("Scenarios/Objective Ingredients", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Objective NoDisasters".
			/// </summary>
			public static string Objective_NoDisasters { get { return LocalizationManager.GetTranslation ("Scenarios/Objective NoDisasters", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Objective Power".
			/// </summary>
			public static string Objective_Power { get { return LocalizationManager.GetTranslation ("Scenarios/Objective Power", true, 0, true, false,null,null); } }
			/// <summary>
			/// Listed last among the Objective_ properties here; order has no effect on lookup.
			/// </summary>
			public static string Objective_DeliverDishesRushHour { get { return LocalizationManager.GetTranslation ("Scenarios/Objective DeliverDishesRushHour", true, 0, true, false,null,null); } }
			/// <summary>
			/// One of eight Warning_ properties, each with the key form "Warning &lt;Word&gt;" and
			/// a single underscore in the name. Warnings is a separate class with a different
			/// prefix.
			/// </summary>
			public static string Warning_Dishes { get { return LocalizationManager.GetTranslation ("Scenarios/Warning Dishes", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Warning DuplicateDishes", camel case kept.
			/// </summary>
			public static string Warning_DuplicateDishes { get { return LocalizationManager.GetTranslation ("Scenarios/Warning DuplicateDishes", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Warning DuplicateObjectives".
			/// </summary>
			public static string Warning_DuplicateObjectives { get { return LocalizationManager.GetTranslation ("Scenarios/Warning DuplicateObjectives", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Warning FoodCritic".
			/// </summary>
			public static string Warning_FoodCritic { get { return LocalizationManager.GetTranslation ("Scenarios/Warning FoodCritic", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Warning RushHour".
			/// </summary>
			public static string Warning_RushHour { get { return LocalizationManager.GetTranslation ("Scenarios/Warning RushHour", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Warning Objectives".
			/// </summary>
			public static string Warning_Objectives { get { return LocalizationManager.GetTranslation ("Scenarios/Warning Objectives", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Warning Description".
			/// </summary>
			public static string Warning_Description { get { return LocalizationManager.GetTranslation ("Scenarios/Warning Description", true, 0, true, false,null,null); } }
			/// <summary>
			/// Last Warning_ property; key "Scenarios/Warning Name".
			/// </summary>
			public static string Warning_Name { get { return LocalizationManager.GetTranslation ("Scenarios/Warning Name", true, 0, true, false,null,null); } }
			/// <summary>
			/// Plain "Scenarios/Failure", separate from Main_UI.Failure.
			/// </summary>
			public static string Failure { get { return LocalizationManager.GetTranslation ("Scenarios/Failure", true, 0, true, false,null,null); } }
			/// <summary>
			/// Set_Initial_Layout_Info and Set_Initial_Layout_Money share three words and differ in
			/// the last.
			/// </summary>
			public static string Set_Initial_Layout_Info { get { return LocalizationManager.GetTranslation ("Scenarios/Set Initial Layout Info", true, 0, true, false,null,null); } }
			/// <summary>
			/// Companion to Set_Initial_Layout_Info.
			/// </summary>
			public static string Set_Initial_Layout_Money { get { return LocalizationManager.GetTranslation ("Scenarios/Set Initial Layout Money", true, 0, true, false,null,null); } }
			/// <summary>
			/// The only "Workshop Unable To Publish" key in the file; it exists under Scenarios
			/// alone.
			/// </summary>
			public static string Workshop_Unable_To_Publish { get { return LocalizationManager.GetTranslation ("Scenarios/Workshop Unable To Publish", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Objectives Fulfilled".
			/// </summary>
			public static string Objectives_Fulfilled { get { return LocalizationManager.GetTranslation ("Scenarios/Objectives Fulfilled", true, 0, true, false,null,null); } }
			/// <summary>
			/// First of the four Workshop_Progress_ terms here, listed in a different order from
			/// the same four in Mods; order does not matter.
			/// </summary>
			public static string Workshop_Progress_Committing { get { return LocalizationManager.GetTranslation ("Scenarios/Workshop Progress Committing", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Workshop Progress Idle".
			/// </summary>
			public static string Workshop_Progress_Idle { get { return LocalizationManager.GetTranslation ("Scenarios/Workshop Progress Idle", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Workshop Progress Preparing".
			/// </summary>
			public static string Workshop_Progress_Preparing { get { return LocalizationManager.GetTranslation ("Scenarios/Workshop Progress Preparing", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Workshop Progress Uploading".
			/// </summary>
			public static string Workshop_Progress_Uploading { get { return LocalizationManager.GetTranslation ("Scenarios/Workshop Progress Uploading", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Workshop Could Not Load".
			/// </summary>
			public static string Workshop_Could_Not_Load { get { return LocalizationManager.GetTranslation ("Scenarios/Workshop Could Not Load", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Workshop Error Publishing".
			/// </summary>
			public static string Workshop_Error_Publishing { get { return LocalizationManager.GetTranslation ("Scenarios/Workshop Error Publishing", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Workshop Need To Accept".
			/// </summary>
			public static string Workshop_Need_To_Accept { get { return LocalizationManager.GetTranslation ("Scenarios/Workshop Need To Accept", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Workshop Publish".
			/// </summary>
			public static string Workshop_Publish { get { return LocalizationManager.GetTranslation ("Scenarios/Workshop Publish", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Workshop Publish Success".
			/// </summary>
			public static string Workshop_Publish_Success { get { return LocalizationManager.GetTranslation ("Scenarios/Workshop Publish Success", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Workshop Terms"; Mods has a property of the same name with a "Mods/"
			/// key.
			/// </summary>
			public static string Workshop_Terms { get { return LocalizationManager.GetTranslation ("Scenarios/Workshop Terms", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Scenarios/Workshop Uploading".
			/// </summary>
			public static string Workshop_Uploading { get { return LocalizationManager.GetTranslation ("Scenarios/Workshop Uploading", true, 0, true, false,null,null); } }
			/// <summary>
			/// Last Scenarios property; key "Scenarios/Workshop Overwrite".
			/// </summary>
			public static string Workshop_Overwrite { get { return LocalizationManager.GetTranslation ("Scenarios/Workshop Overwrite", true, 0, true, false,null,null); } }
		};

		/// <summary>
		/// Category for keys that begin with "Settings/". It has a single word as its prefix, so
		/// the class name and the prefix match exactly.
		/// </summary>
		public static class Settings
        {
			/// <summary>
			/// Quality_High, Quality_Medium and Quality_Low read three two-word keys.
			/// </summary>
			public static string Quality_High { get { return LocalizationManager.GetTranslation ("Settings/Quality High", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Settings/Quality Medium".
			/// </summary>
			public static string Quality_Medium { get { return LocalizationManager.GetTranslation ("Settings/Quality Medium", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Settings/Quality Low".
			/// </summary>
			public static string Quality_Low { get { return LocalizationManager.GetTranslation ("Settings/Quality Low", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term.
			/// </summary>
			public static string Windowed { get { return LocalizationManager.GetTranslation ("Settings/Windowed", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term.
			/// </summary>
			public static string Fullscreen { get { return LocalizationManager.GetTranslation ("Settings/Fullscreen", true, 0, true, false,null,null); } }
			/// <summary>
			/// Unlike most keys, "Settings/ControlMode_Controller" already contains an underscore,
			/// so the property name is the term text with nothing changed.
			/// </summary>
			public static string ControlMode_Controller { get { return LocalizationManager.GetTranslation ("Settings/ControlMode_Controller", true, 0, true, false,null,null); } }
			/// <summary>
			/// Same as the line above: the underscore comes from the key itself, not from a mapped
			/// space.
			/// </summary>
			public static string ControlMode_MouseAndKeyboard { get { return LocalizationManager.GetTranslation ("Settings/ControlMode_MouseAndKeyboard", true, 0, true, false,null,null); } }
		};

		/// <summary>
		/// Category for keys that begin with "Splash/"; it holds two properties.
		/// </summary>
		public static class Splash
        {
			/// <summary>
			/// Start_Controller and Start_Keyboard differ only in the second word of their keys.
			/// </summary>
			public static string Start_Controller { get { return LocalizationManager.GetTranslation ("Splash/Start Controller", true, 0, true, false,null,null); } }
			/// <summary>
			/// Companion to Start_Controller.
			/// </summary>
			public static string Start_Keyboard { get { return LocalizationManager.GetTranslation ("Splash/Start Keyboard", true, 0, true, false,null,null); } }
		};

		/// <summary>
		/// Category for keys that begin with "Tutorial Texts/". It has 211 properties. Keys take
		/// the form "&lt;Chapter&gt;-StepNN-MM", sometimes with a letter after the step number or a
		/// trailing "-Switch" or "-Alt", and each hyphen becomes an underscore in the name.
		/// Chapters and steps are listed in no fixed order, and every property stands alone.
		/// </summary>
		public static class Tutorial_Texts
        {
			/// <summary>
			/// Worked mapping: "Tutorial Texts/Basic-Step01-01" drops the prefix, and the two
			/// hyphens become underscores, giving Basic_Step01_01. Step and sub-step numbers are
			/// two digits with a leading zero.
			/// </summary>
			public static string Basic_Step01_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step01-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of Basic step 01; the last two digits count the separate texts
			/// within a step.
			/// </summary>
			public static string Basic_Step01_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step01-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Third sub-entry of Basic step 01.
			/// </summary>
			public static string Basic_Step01_03 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step01-03", true, 0, true, false,null,null); } }
			/// <summary>
			/// Fourth sub-entry of Basic step 01. Basic_Step01_04_Switch further down reads a
			/// different key.
			/// </summary>
			public static string Basic_Step01_04 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step01-04", true, 0, true, false,null,null); } }
			/// <summary>
			/// Basic step 02 has two sub-entries, _01 and _02.
			/// </summary>
			public static string Basic_Step02_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step02-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of Basic step 02.
			/// </summary>
			public static string Basic_Step02_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step02-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Basic-Step03-01".
			/// </summary>
			public static string Basic_Step03_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step03-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Basic step 04 has a second sub-entry, Basic_Step04_02, further down the class, apart
			/// from this one.
			/// </summary>
			public static string Basic_Step04_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step04-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Basic step 05 has three sub-entries here, _01 to _03.
			/// </summary>
			public static string Basic_Step05_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step05-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of Basic step 05.
			/// </summary>
			public static string Basic_Step05_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step05-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Third sub-entry of Basic step 05.
			/// </summary>
			public static string Basic_Step05_03 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step05-03", true, 0, true, false,null,null); } }
			/// <summary>
			/// Basic step 06; Basic_Step06B_01 further down is a separate key with a letter after
			/// the step number.
			/// </summary>
			public static string Basic_Step06_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step06-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Basic-Step07-01".
			/// </summary>
			public static string Basic_Step07_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step07-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Basic-Step08-01".
			/// </summary>
			public static string Basic_Step08_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step08-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Basic step 09 has two sub-entries, _01 and _02.
			/// </summary>
			public static string Basic_Step09_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step09-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of Basic step 09.
			/// </summary>
			public static string Basic_Step09_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step09-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Basic-Step10-01".
			/// </summary>
			public static string Basic_Step10_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step10-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Basic-Step11-01".
			/// </summary>
			public static string Basic_Step11_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step11-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Basic-Step12-01".
			/// </summary>
			public static string Basic_Step12_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step12-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// The "B" follows the step number directly, "Step12B", so the name keeps it with no
			/// extra underscore: Basic_Step12B_01.
			/// </summary>
			public static string Basic_Step12B_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step12B-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Basic-Step13-01".
			/// </summary>
			public static string Basic_Step13_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step13-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Basic-Step14-01".
			/// </summary>
			public static string Basic_Step14_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step14-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Last of the first run of Basic properties; later Basic entries appear lower in the
			/// class.
			/// </summary>
			public static string Basic_Step15_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step15-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// OrderReader keys follow the same form as Basic: "OrderReader-Step01-01" becomes
			/// OrderReader_Step01_01.
			/// </summary>
			public static string OrderReader_Step01_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step01-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of OrderReader step 01.
			/// </summary>
			public static string OrderReader_Step01_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step01-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Third sub-entry of OrderReader step 01.
			/// </summary>
			public static string OrderReader_Step01_03 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step01-03", true, 0, true, false,null,null); } }
			/// <summary>
			/// Fourth sub-entry of OrderReader step 01; it has an -Switch variant further down.
			/// </summary>
			public static string OrderReader_Step01_04 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step01-04", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step02-01".
			/// </summary>
			public static string OrderReader_Step02_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step02-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// OrderReader step 03 also has _02 and _03 sub-entries, declared much later in the
			/// class.
			/// </summary>
			public static string OrderReader_Step03_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step03-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step04-01"; OrderReader_Step04B_01 below is a
			/// separate key.
			/// </summary>
			public static string OrderReader_Step04_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step04-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step05-01".
			/// </summary>
			public static string OrderReader_Step05_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step05-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// OrderReader step 06 has two plain sub-entries and a 06B entry.
			/// </summary>
			public static string OrderReader_Step06_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step06-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of OrderReader step 06.
			/// </summary>
			public static string OrderReader_Step06_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step06-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Step 08 is declared before the two step 07 entries. Since each property is looked up
			/// by its own key, this order changes nothing.
			/// </summary>
			public static string OrderReader_Step08_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step08-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Declared before OrderReader_Step07_01; order does not affect lookup.
			/// </summary>
			public static string OrderReader_Step07_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step07-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step07-01".
			/// </summary>
			public static string OrderReader_Step07_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step07-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step09-01".
			/// </summary>
			public static string OrderReader_Step09_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step09-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step10-01".
			/// </summary>
			public static string OrderReader_Step10_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step10-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// OrderReader step 11 has a second sub-entry, OrderReader_Step11_02, further down.
			/// </summary>
			public static string OrderReader_Step11_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step11-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step12-01".
			/// </summary>
			public static string OrderReader_Step12_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step12-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step13-01".
			/// </summary>
			public static string OrderReader_Step13_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step13-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of step 09, declared after step 13.
			/// </summary>
			public static string OrderReader_Step09_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step09-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step14-01"; step 14B has three sub-entries further
			/// down.
			/// </summary>
			public static string OrderReader_Step14_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step14-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step15-01".
			/// </summary>
			public static string OrderReader_Step15_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step15-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Letter-suffixed step "Step10B" mapped as Step10B, with the B kept.
			/// </summary>
			public static string OrderReader_Step10B_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step10B-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step06B-01".
			/// </summary>
			public static string OrderReader_Step06B_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step06B-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step04B-01".
			/// </summary>
			public static string OrderReader_Step04B_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step04B-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// PowerUsage keys use the same form. This run is declared from step 17 down toward
			/// step 01, and nothing depends on that order.
			/// </summary>
			public static string PowerUsage_Step17_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step17-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/PowerUsage-Step16-01".
			/// </summary>
			public static string PowerUsage_Step16_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step16-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/PowerUsage-Step15-01".
			/// </summary>
			public static string PowerUsage_Step15_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step15-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/PowerUsage-Step14-01".
			/// </summary>
			public static string PowerUsage_Step14_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step14-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// PowerUsage step 12 has a _02 sub-entry further down.
			/// </summary>
			public static string PowerUsage_Step12_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step12-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// PowerUsage step 13 has a _02 sub-entry further down.
			/// </summary>
			public static string PowerUsage_Step13_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step13-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/PowerUsage-Step11-01".
			/// </summary>
			public static string PowerUsage_Step11_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step11-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Declared before step 10.
			/// </summary>
			public static string PowerUsage_Step09_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step09-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/PowerUsage-Step10-01".
			/// </summary>
			public static string PowerUsage_Step10_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step10-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/PowerUsage-Step08-01".
			/// </summary>
			public static string PowerUsage_Step08_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step08-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/PowerUsage-Step07-01".
			/// </summary>
			public static string PowerUsage_Step07_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step07-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/PowerUsage-Step06-01".
			/// </summary>
			public static string PowerUsage_Step06_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step06-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Sub-entry _02 declared before _01 of the same step.
			/// </summary>
			public static string PowerUsage_Step05_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step05-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/PowerUsage-Step05-01".
			/// </summary>
			public static string PowerUsage_Step05_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step05-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/PowerUsage-Step04-01".
			/// </summary>
			public static string PowerUsage_Step04_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step04-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/PowerUsage-Step03-01".
			/// </summary>
			public static string PowerUsage_Step03_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step03-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Letter-suffixed step: "PowerUsage-Step01B-01" becomes PowerUsage_Step01B_01.
			/// </summary>
			public static string PowerUsage_Step01B_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step01B-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// PowerUsage step 02 has two sub-entries.
			/// </summary>
			public static string PowerUsage_Step02_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step02-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of PowerUsage step 02; it has an -Switch variant further down.
			/// </summary>
			public static string PowerUsage_Step02_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step02-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// PowerUsage step 01 sub-entries appear here in the order 04, 02, 01, 03.
			/// </summary>
			public static string PowerUsage_Step01_04 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step01-04", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/PowerUsage-Step01-02".
			/// </summary>
			public static string PowerUsage_Step01_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step01-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/PowerUsage-Step01-01".
			/// </summary>
			public static string PowerUsage_Step01_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step01-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/PowerUsage-Step01-03".
			/// </summary>
			public static string PowerUsage_Step01_03 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step01-03", true, 0, true, false,null,null); } }
			/// <summary>
			/// Disasters keys use the same form, running mostly in ascending order from here.
			/// </summary>
			public static string Disasters_Step01_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step01-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of Disasters step 01.
			/// </summary>
			public static string Disasters_Step01_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step01-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Third sub-entry of Disasters step 01.
			/// </summary>
			public static string Disasters_Step01_03 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step01-03", true, 0, true, false,null,null); } }
			/// <summary>
			/// Fourth sub-entry of Disasters step 01.
			/// </summary>
			public static string Disasters_Step01_04 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step01-04", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Disasters-Step01B-01".
			/// </summary>
			public static string Disasters_Step01B_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step01B-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Disasters step 02 has three sub-entries, _01 to _03.
			/// </summary>
			public static string Disasters_Step02_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step02-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of Disasters step 02.
			/// </summary>
			public static string Disasters_Step02_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step02-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Third sub-entry of Disasters step 02.
			/// </summary>
			public static string Disasters_Step02_03 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step02-03", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Disasters-Step03-01".
			/// </summary>
			public static string Disasters_Step03_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step03-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Disasters-Step04-01".
			/// </summary>
			public static string Disasters_Step04_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step04-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Disasters-Step05-01".
			/// </summary>
			public static string Disasters_Step05_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step05-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Disasters step 06 also has an -Alt key, Disasters_Step06_01_Alt, a few lines down.
			/// </summary>
			public static string Disasters_Step06_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step06-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Disasters step 07 has two sub-entries.
			/// </summary>
			public static string Disasters_Step07_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step07-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of Disasters step 07; it has an -Switch variant further down.
			/// </summary>
			public static string Disasters_Step07_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step07-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Disasters step 08 has a _02 sub-entry further down.
			/// </summary>
			public static string Disasters_Step08_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step08-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Disasters step 09 has plain, B and C entries.
			/// </summary>
			public static string Disasters_Step09_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step09-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Disasters-Step10-01".
			/// </summary>
			public static string Disasters_Step10_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step10-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Disasters-Step11-01".
			/// </summary>
			public static string Disasters_Step11_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step11-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Disasters-Step12-01".
			/// </summary>
			public static string Disasters_Step12_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step12-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Disasters-Step13-01".
			/// </summary>
			public static string Disasters_Step13_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step13-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Letter "C" after the step number, kept in the name as Step09C.
			/// </summary>
			public static string Disasters_Step09C_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step09C-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// A Basic entry declared among the Disasters entries; the chapter comes only from the
			/// key text, not from where the line sits.
			/// </summary>
			public static string Basic_Step06B_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step06B-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// The trailing "-Alt" becomes "_Alt", just as the hyphens before it become
			/// underscores. It is a separate key from Disasters_Step06_01.
			/// </summary>
			public static string Disasters_Step06_01_Alt { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step06-01-Alt", true, 0, true, false,null,null); } }
			/// <summary>
			/// Liquids keys use the same form. Liquids step 01 has seven sub-entries, _01 to _07.
			/// </summary>
			public static string Liquids_Step01_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step01-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of Liquids step 01.
			/// </summary>
			public static string Liquids_Step01_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step01-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Third sub-entry of Liquids step 01.
			/// </summary>
			public static string Liquids_Step01_03 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step01-03", true, 0, true, false,null,null); } }
			/// <summary>
			/// Fourth sub-entry of Liquids step 01.
			/// </summary>
			public static string Liquids_Step01_04 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step01-04", true, 0, true, false,null,null); } }
			/// <summary>
			/// Fifth sub-entry of Liquids step 01.
			/// </summary>
			public static string Liquids_Step01_05 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step01-05", true, 0, true, false,null,null); } }
			/// <summary>
			/// Sixth sub-entry of Liquids step 01.
			/// </summary>
			public static string Liquids_Step01_06 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step01-06", true, 0, true, false,null,null); } }
			/// <summary>
			/// Seventh and last sub-entry of Liquids step 01.
			/// </summary>
			public static string Liquids_Step01_07 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step01-07", true, 0, true, false,null,null); } }
			/// <summary>
			/// Liquids step 02 has two sub-entries.
			/// </summary>
			public static string Liquids_Step02_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step02-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of Liquids step 02.
			/// </summary>
			public static string Liquids_Step02_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step02-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step03-01".
			/// </summary>
			public static string Liquids_Step03_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step03-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step04-01".
			/// </summary>
			public static string Liquids_Step04_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step04-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Liquids step 05 has a _02 sub-entry further down.
			/// </summary>
			public static string Liquids_Step05_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step05-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Liquids step 06 has three sub-entries.
			/// </summary>
			public static string Liquids_Step06_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step06-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of Liquids step 06.
			/// </summary>
			public static string Liquids_Step06_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step06-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Third sub-entry of Liquids step 06.
			/// </summary>
			public static string Liquids_Step06_03 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step06-03", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step07-01".
			/// </summary>
			public static string Liquids_Step07_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step07-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step08-01".
			/// </summary>
			public static string Liquids_Step08_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step08-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Liquids step 09 has a _02 sub-entry further down.
			/// </summary>
			public static string Liquids_Step09_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step09-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step10-01".
			/// </summary>
			public static string Liquids_Step10_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step10-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Step 12 declared before step 11.
			/// </summary>
			public static string Liquids_Step12_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step12-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step11-01".
			/// </summary>
			public static string Liquids_Step11_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step11-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step13-01".
			/// </summary>
			public static string Liquids_Step13_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step13-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step14-01".
			/// </summary>
			public static string Liquids_Step14_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step14-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Step 16 declared before step 15.
			/// </summary>
			public static string Liquids_Step16_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step16-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step15-01".
			/// </summary>
			public static string Liquids_Step15_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step15-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step17-01".
			/// </summary>
			public static string Liquids_Step17_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step17-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step18-01".
			/// </summary>
			public static string Liquids_Step18_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step18-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step19-01".
			/// </summary>
			public static string Liquids_Step19_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step19-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step20-01".
			/// </summary>
			public static string Liquids_Step20_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step20-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step21-01".
			/// </summary>
			public static string Liquids_Step21_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step21-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step22-01".
			/// </summary>
			public static string Liquids_Step22_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step22-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step23-01".
			/// </summary>
			public static string Liquids_Step23_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step23-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step24-01".
			/// </summary>
			public static string Liquids_Step24_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step24-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Step 26 declared before step 25.
			/// </summary>
			public static string Liquids_Step26_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step26-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/Liquids-Step25-01".
			/// </summary>
			public static string Liquids_Step25_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step25-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// A second run of OrderReader entries, declared from step 26 downward.
			/// </summary>
			public static string OrderReader_Step26_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step26-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step25-01".
			/// </summary>
			public static string OrderReader_Step25_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step25-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step24-01".
			/// </summary>
			public static string OrderReader_Step24_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step24-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step23-01".
			/// </summary>
			public static string OrderReader_Step23_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step23-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step22-01".
			/// </summary>
			public static string OrderReader_Step22_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step22-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step21B-01".
			/// </summary>
			public static string OrderReader_Step21B_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step21B-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step21-01".
			/// </summary>
			public static string OrderReader_Step21_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step21-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step20-01".
			/// </summary>
			public static string OrderReader_Step20_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step20-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step19B-01".
			/// </summary>
			public static string OrderReader_Step19B_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step19B-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step19-01".
			/// </summary>
			public static string OrderReader_Step19_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step19-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step18-01".
			/// </summary>
			public static string OrderReader_Step18_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step18-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step17B-01".
			/// </summary>
			public static string OrderReader_Step17B_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step17B-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// OrderReader step 14B has three sub-entries, declared here from _03 down to _01.
			/// </summary>
			public static string OrderReader_Step14B_03 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step14B-03", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of OrderReader step 14B.
			/// </summary>
			public static string OrderReader_Step14B_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step14B-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// First sub-entry of OrderReader step 14B.
			/// </summary>
			public static string OrderReader_Step14B_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step14B-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of OrderReader step 11; the first is declared much earlier.
			/// </summary>
			public static string OrderReader_Step11_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step11-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// OrderReader step 03 sub-entries _03 and _02 are declared here, apart from _01.
			/// </summary>
			public static string OrderReader_Step03_03 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step03-03", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Tutorial Texts/OrderReader-Step03-02".
			/// </summary>
			public static string OrderReader_Step03_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step03-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of PowerUsage step 13.
			/// </summary>
			public static string PowerUsage_Step13_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step13-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of PowerUsage step 12.
			/// </summary>
			public static string PowerUsage_Step12_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step12-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of Disasters step 08; it has an -Switch variant further down.
			/// </summary>
			public static string Disasters_Step08_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step08-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of Liquids step 09.
			/// </summary>
			public static string Liquids_Step09_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step09-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of Liquids step 05.
			/// </summary>
			public static string Liquids_Step05_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step05-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// Second sub-entry of Basic step 04.
			/// </summary>
			public static string Basic_Step04_02 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step04-02", true, 0, true, false,null,null); } }
			/// <summary>
			/// From here on, most keys end in "-Switch", which maps to a trailing "_Switch". Each
			/// is a separate entry from the key without the suffix, and the caller decides which of
			/// the two to read.
			/// </summary>
			public static string Basic_Step01_04_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step01-04-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Basic step 02 sub-entry 02.
			/// </summary>
			public static string Basic_Step02_02_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step02-02-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Basic step 03.
			/// </summary>
			public static string Basic_Step03_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step03-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Basic step 04 sub-entry 01.
			/// </summary>
			public static string Basic_Step04_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step04-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Basic step 04 sub-entry 02.
			/// </summary>
			public static string Basic_Step04_02_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step04-02-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Basic step 05 sub-entry 02.
			/// </summary>
			public static string Basic_Step05_02_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step05-02-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Basic step 05 sub-entry 03.
			/// </summary>
			public static string Basic_Step05_03_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step05-03-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Basic step 06B.
			/// </summary>
			public static string Basic_Step06B_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step06B-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Basic step 06.
			/// </summary>
			public static string Basic_Step06_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step06-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Basic step 08.
			/// </summary>
			public static string Basic_Step08_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step08-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Basic step 09 sub-entry 01.
			/// </summary>
			public static string Basic_Step09_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step09-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Basic step 09 sub-entry 02.
			/// </summary>
			public static string Basic_Step09_02_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step09-02-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Basic step 11.
			/// </summary>
			public static string Basic_Step11_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step11-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Basic step 12B.
			/// </summary>
			public static string Basic_Step12B_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Basic-Step12B-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Disasters step 07 sub-entry 02.
			/// </summary>
			public static string Disasters_Step07_02_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step07-02-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Disasters step 08 sub-entry 01.
			/// </summary>
			public static string Disasters_Step08_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step08-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Disasters step 08 sub-entry 02.
			/// </summary>
			public static string Disasters_Step08_02_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step08-02-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Disasters step 09.
			/// </summary>
			public static string Disasters_Step09_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step09-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// A plain key with no suffix, declared among the -Switch entries; it is the only
			/// Disasters step 09B entry in the class.
			/// </summary>
			public static string Disasters_Step09B_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step09B-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Disasters step 09C.
			/// </summary>
			public static string Disasters_Step09C_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step09C-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Disasters step 10.
			/// </summary>
			public static string Disasters_Step10_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Disasters-Step10-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Liquids step 03.
			/// </summary>
			public static string Liquids_Step03_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step03-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Liquids step 05 sub-entry 01.
			/// </summary>
			public static string Liquids_Step05_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step05-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Liquids step 05 sub-entry 02.
			/// </summary>
			public static string Liquids_Step05_02_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step05-02-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Liquids step 09 sub-entry 02.
			/// </summary>
			public static string Liquids_Step09_02_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step09-02-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Liquids step 11.
			/// </summary>
			public static string Liquids_Step11_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step11-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Liquids step 12.
			/// </summary>
			public static string Liquids_Step12_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step12-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Liquids step 13.
			/// </summary>
			public static string Liquids_Step13_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step13-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Liquids step 14.
			/// </summary>
			public static string Liquids_Step14_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step14-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Liquids step 15.
			/// </summary>
			public static string Liquids_Step15_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step15-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Liquids step 16.
			/// </summary>
			public static string Liquids_Step16_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step16-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Liquids step 17.
			/// </summary>
			public static string Liquids_Step17_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step17-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Liquids step 18.
			/// </summary>
			public static string Liquids_Step18_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step18-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Liquids step 19.
			/// </summary>
			public static string Liquids_Step19_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step19-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Liquids step 20.
			/// </summary>
			public static string Liquids_Step20_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step20-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Liquids step 21.
			/// </summary>
			public static string Liquids_Step21_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step21-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Liquids step 22.
			/// </summary>
			public static string Liquids_Step22_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step22-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of Liquids step 23, the last Liquids entry.
			/// </summary>
			public static string Liquids_Step23_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/Liquids-Step23-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of OrderReader step 01 sub-entry 04.
			/// </summary>
			public static string OrderReader_Step01_04_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step01-04-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of OrderReader step 04.
			/// </summary>
			public static string OrderReader_Step04_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step04-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of OrderReader step 05.
			/// </summary>
			public static string OrderReader_Step05_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step05-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of OrderReader step 06.
			/// </summary>
			public static string OrderReader_Step06_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step06-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of OrderReader step 07 sub-entry 02.
			/// </summary>
			public static string OrderReader_Step07_02_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step07-02-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of OrderReader step 09 sub-entry 01.
			/// </summary>
			public static string OrderReader_Step09_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step09-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of OrderReader step 09 sub-entry 02.
			/// </summary>
			public static string OrderReader_Step09_02_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step09-02-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of OrderReader step 10.
			/// </summary>
			public static string OrderReader_Step10_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step10-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of OrderReader step 12.
			/// </summary>
			public static string OrderReader_Step12_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step12-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of OrderReader step 14.
			/// </summary>
			public static string OrderReader_Step14_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step14-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// A plain OrderReader step 16 key, declared among the -Switch entries; its variant
			/// follows two lines below.
			/// </summary>
			public static string OrderReader_Step16_01 { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step16-01", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of OrderReader step 15.
			/// </summary>
			public static string OrderReader_Step15_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step15-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of OrderReader step 16.
			/// </summary>
			public static string OrderReader_Step16_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step16-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of OrderReader step 18.
			/// </summary>
			public static string OrderReader_Step18_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step18-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of OrderReader step 20.
			/// </summary>
			public static string OrderReader_Step20_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step20-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of OrderReader step 22.
			/// </summary>
			public static string OrderReader_Step22_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step22-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of OrderReader step 24.
			/// </summary>
			public static string OrderReader_Step24_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/OrderReader-Step24-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of PowerUsage step 02 sub-entry 02.
			/// </summary>
			public static string PowerUsage_Step02_02_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step02-02-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of PowerUsage step 08.
			/// </summary>
			public static string PowerUsage_Step08_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step08-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// -Switch variant of PowerUsage step 12.
			/// </summary>
			public static string PowerUsage_Step12_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step12-01-Switch", true, 0, true, false,null,null); } }
			/// <summary>
			/// Last Tutorial_Texts property; -Switch variant of PowerUsage step 14.
			/// </summary>
			public static string PowerUsage_Step14_01_Switch { get { return LocalizationManager.GetTranslation ("Tutorial Texts/PowerUsage-Step14-01-Switch", true, 0, true, false,null,null); } }
		};

		/// <summary>
		/// Category for keys that begin with "Visual Logic Editor/". Its three-word prefix maps to
		/// a class name with two underscores, and it holds two properties.
		/// </summary>
		public static class Visual_Logic_Editor
        {
			/// <summary>
			/// Key "Visual Logic Editor/Additional Code Page".
			/// </summary>
			public static string Additional_Code_Page { get { return LocalizationManager.GetTranslation ("Visual Logic Editor/Additional Code Page", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Visual Logic Editor/Main Code Page". Warnings.VLE_Main_Page reads a key under a
			/// different prefix.
			/// </summary>
			public static string Main_Code_Page { get { return LocalizationManager.GetTranslation ("Visual Logic Editor/Main Code Page", true, 0, true, false,null,null); } }
		};

		/// <summary>
		/// Category for keys that begin with "Warnings/", with forty-seven properties. The plural
		/// prefix keeps these apart from the Warning_ properties in Scenarios, whose keys start
		/// with "Scenarios/Warning ".
		/// </summary>
		public static class Warnings
        {
			/// <summary>
			/// Single-word term.
			/// </summary>
			public static string Bacteria { get { return LocalizationManager.GetTranslation ("Warnings/Bacteria", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Blackout"; Main_UI.Event_Blackout and Main_UI.Risks_Blackout are
			/// different entries.
			/// </summary>
			public static string Blackout { get { return LocalizationManager.GetTranslation ("Warnings/Blackout", true, 0, true, false,null,null); } }
			/// <summary>
			/// Ingredients_Quota and Power_Quota share the second word and read separate keys.
			/// </summary>
			public static string Ingredients_Quota { get { return LocalizationManager.GetTranslation ("Warnings/Ingredients Quota", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Order About to Expire", with lower-case "to" kept in the name.
			/// </summary>
			public static string Order_About_to_Expire { get { return LocalizationManager.GetTranslation ("Warnings/Order About to Expire", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Power Quota".
			/// </summary>
			public static string Power_Quota { get { return LocalizationManager.GetTranslation ("Warnings/Power Quota", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Spoiled Food".
			/// </summary>
			public static string Spoiled_Food { get { return LocalizationManager.GetTranslation ("Warnings/Spoiled Food", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Fixed Part of Kitchen", with lower-case "of" kept.
			/// </summary>
			public static string Fixed_Part_of_Kitchen { get { return LocalizationManager.GetTranslation ("Warnings/Fixed Part of Kitchen", true, 0, true, false,null,null); } }
			/// <summary>
			/// The Cannot_Connect_ and Already_Connected_ properties come in matching pairs for
			/// Order Reader, Counting Machine, Computer and Generic. Each one reads its own key.
			/// </summary>
			public static string Cannot_Connect_Order_Reader { get { return LocalizationManager.GetTranslation ("Warnings/Cannot Connect Order Reader", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Cannot Connect Counting Machine".
			/// </summary>
			public static string Cannot_Connect_Counting_Machine { get { return LocalizationManager.GetTranslation ("Warnings/Cannot Connect Counting Machine", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Cannot Connect Computer".
			/// </summary>
			public static string Cannot_Connect_Computer { get { return LocalizationManager.GetTranslation ("Warnings/Cannot Connect Computer", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Already Controlled"; it is not part of the Already_Connected_ set.
			/// </summary>
			public static string Already_Controlled { get { return LocalizationManager.GetTranslation ("Warnings/Already Controlled", true, 0, true, false,null,null); } }
			/// <summary>
			/// Pair of Cannot_Connect_Order_Reader.
			/// </summary>
			public static string Already_Connected_Order_Reader { get { return LocalizationManager.GetTranslation ("Warnings/Already Connected Order Reader", true, 0, true, false,null,null); } }
			/// <summary>
			/// Pair of Cannot_Connect_Counting_Machine.
			/// </summary>
			public static string Already_Connected_Counting_Machine { get { return LocalizationManager.GetTranslation ("Warnings/Already Connected Counting Machine", true, 0, true, false,null,null); } }
			/// <summary>
			/// Pair of Cannot_Connect_Computer.
			/// </summary>
			public static string Already_Connected_Computer { get { return LocalizationManager.GetTranslation ("Warnings/Already Connected Computer", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Overwrite Game"; Overwrite_Blueprint further down is a different
			/// entry.
			/// </summary>
			public static string Overwrite_Game { get { return LocalizationManager.GetTranslation ("Warnings/Overwrite Game", true, 0, true, false,null,null); } }
			/// <summary>
			/// Four-word term, "About To Load Game".
			/// </summary>
			public static string About_To_Load_Game { get { return LocalizationManager.GetTranslation ("Warnings/About To Load Game", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term, the singular "Warning" under the plural prefix.
			/// </summary>
			public static string Warning { get { return LocalizationManager.GetTranslation ("Warnings/Warning", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Pipe Port Occupied".
			/// </summary>
			public static string Pipe_Port_Occupied { get { return LocalizationManager.GetTranslation ("Warnings/Pipe Port Occupied", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Cannot Connect New Pipe".
			/// </summary>
			public static string Cannot_Connect_New_Pipe { get { return LocalizationManager.GetTranslation ("Warnings/Cannot Connect New Pipe", true, 0, true, false,null,null); } }
			/// <summary>
			/// Rush_Hour_End is declared before Rush_Hour_Start; the two keys are independent.
			/// </summary>
			public static string Rush_Hour_End { get { return LocalizationManager.GetTranslation ("Warnings/Rush Hour End", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Rush Hour Start".
			/// </summary>
			public static string Rush_Hour_Start { get { return LocalizationManager.GetTranslation ("Warnings/Rush Hour Start", true, 0, true, false,null,null); } }
			/// <summary>
			/// Cannot_Connect_ term with no Already_Connected_ partner in this class.
			/// </summary>
			public static string Cannot_Connect_Repeater { get { return LocalizationManager.GetTranslation ("Warnings/Cannot Connect Repeater", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term.
			/// </summary>
			public static string Breakdown { get { return LocalizationManager.GetTranslation ("Warnings/Breakdown", true, 0, true, false,null,null); } }
			/// <summary>
			/// Pair of Already_Connected_Generic.
			/// </summary>
			public static string Cannot_Connect_Generic { get { return LocalizationManager.GetTranslation ("Warnings/Cannot Connect Generic", true, 0, true, false,null,null); } }
			/// <summary>
			/// Pair of Cannot_Connect_Generic.
			/// </summary>
			public static string Already_Connected_Generic { get { return LocalizationManager.GetTranslation ("Warnings/Already Connected Generic", true, 0, true, false,null,null); } }
			/// <summary>
			/// VLE_Errors and VLE_Errors_In_Code read separate keys; the longer one is near the end
			/// of the class.
			/// </summary>
			public static string VLE_Errors { get { return LocalizationManager.GetTranslation ("Warnings/VLE Errors", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/VLE Incompatible".
			/// </summary>
			public static string VLE_Incompatible { get { return LocalizationManager.GetTranslation ("Warnings/VLE Incompatible", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/VLE Main Page".
			/// </summary>
			public static string VLE_Main_Page { get { return LocalizationManager.GetTranslation ("Warnings/VLE Main Page", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/VLE Syntax Error".
			/// </summary>
			public static string VLE_Syntax_Error { get { return LocalizationManager.GetTranslation ("Warnings/VLE Syntax Error", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Food Critic", written with a space, unlike the camel-case "FoodCritic"
			/// in Contracts and Scenarios keys.
			/// </summary>
			public static string Food_Critic { get { return LocalizationManager.GetTranslation ("Warnings/Food Critic", true, 0, true, false,null,null); } }
			/// <summary>
			/// Single-word term.
			/// </summary>
			public static string Craze { get { return LocalizationManager.GetTranslation ("Warnings/Craze", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Forfeit Contract".
			/// </summary>
			public static string Forfeit_Contract { get { return LocalizationManager.GetTranslation ("Warnings/Forfeit Contract", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Cannot Accept More Contracts".
			/// </summary>
			public static string Cannot_Accept_More_Contracts { get { return LocalizationManager.GetTranslation ("Warnings/Cannot Accept More Contracts", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/No Free Slot For Contracts".
			/// </summary>
			public static string No_Free_Slot_For_Contracts { get { return LocalizationManager.GetTranslation ("Warnings/No Free Slot For Contracts", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Not Enough Funds Unlock".
			/// </summary>
			public static string Not_Enough_Funds_Unlock { get { return LocalizationManager.GetTranslation ("Warnings/Not Enough Funds Unlock", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Overwrite Blueprint".
			/// </summary>
			public static string Overwrite_Blueprint { get { return LocalizationManager.GetTranslation ("Warnings/Overwrite Blueprint", true, 0, true, false,null,null); } }
			/// <summary>
			/// Camel-case term with no spaces, so the name is unchanged.
			/// Main_UI.Event_DishHasBeenInfected reads a different key.
			/// </summary>
			public static string DishGotInfected { get { return LocalizationManager.GetTranslation ("Warnings/DishGotInfected", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Delete Game".
			/// </summary>
			public static string Delete_Game { get { return LocalizationManager.GetTranslation ("Warnings/Delete Game", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Reset Kitchen".
			/// </summary>
			public static string Reset_Kitchen { get { return LocalizationManager.GetTranslation ("Warnings/Reset Kitchen", true, 0, true, false,null,null); } }
			/// <summary>
			/// VLE_Too_Many and VLE_Too_Many_Instructions are separate keys; the second adds "
			/// Instructions".
			/// </summary>
			public static string VLE_Too_Many { get { return LocalizationManager.GetTranslation ("Warnings/VLE Too Many", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Over Budget".
			/// </summary>
			public static string Over_Budget { get { return LocalizationManager.GetTranslation ("Warnings/Over Budget", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Delete Blueprint Confirmation".
			/// </summary>
			public static string Delete_Blueprint_Confirmation { get { return LocalizationManager.GetTranslation ("Warnings/Delete Blueprint Confirmation", true, 0, true, false,null,null); } }
			/// <summary>
			/// Quit_Confirmation and Quit_Confirmation_In_Game are separate keys; the second adds
			/// two words.
			/// </summary>
			public static string Quit_Confirmation { get { return LocalizationManager.GetTranslation ("Warnings/Quit Confirmation", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Quit Confirmation In Game".
			/// </summary>
			public static string Quit_Confirmation_In_Game { get { return LocalizationManager.GetTranslation ("Warnings/Quit Confirmation In Game", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/Cancel Changes".
			/// </summary>
			public static string Cancel_Changes { get { return LocalizationManager.GetTranslation ("Warnings/Cancel Changes", true, 0, true, false,null,null); } }
			/// <summary>
			/// Key "Warnings/VLE Too Many Instructions".
			/// </summary>
			public static string VLE_Too_Many_Instructions { get { return LocalizationManager.GetTranslation ("Warnings/VLE Too Many Instructions", true, 0, true, false,null,null); } }
			/// <summary>
			/// Last property in the class; key "Warnings/VLE Errors In Code". The semicolons after
			/// the closing braces that follow are allowed by C# after a type declaration and have
			/// no effect.
			/// </summary>
			public static string VLE_Errors_In_Code { get { return LocalizationManager.GetTranslation ("Warnings/VLE Errors In Code", true, 0, true, false,null,null); } }
		};
	};
}

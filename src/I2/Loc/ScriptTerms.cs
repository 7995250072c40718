/*
 * Holds the string keys for localized terms as compile-time constants, grouped by category into
 * nested static classes so callers can write ScriptTerms.Category.Name instead of the raw key.
 * Each value has the form "Category/Term": the part before the slash is the enclosing nested class
 * name with its underscores turned back into spaces, and the part after the slash is the term
 * name. There are no methods or mutable fields and no call order, so nothing runs at startup, and
 * any member can be used wherever a constant is required, including attribute arguments and switch
 * case labels.
 */
using System;
using UnityEngine;

namespace I2.Loc
{
    /// <summary>
    /// The outer class is static, so it cannot be instantiated or inherited and only scopes the
    /// nested categories. Because every member is const, the C# compiler copies each string literal
    /// into every call site that uses it. Editing a value here therefore changes nothing in an
    /// already built assembly that references it until that assembly is rebuilt too.
    /// </summary>
    public static class ScriptTerms
    {
        /// <summary>
        /// Button captions. Values keep the upper-case spelling of the term name, so "Buttons/YES"
        /// here and "Main UI/Yes" further down are two separate keys that differ in both category
        /// and letter case.
        /// </summary>
        public static class Buttons
        {
            public const string YES = "Buttons/YES";
            public const string NO = "Buttons/NO";
            public const string OKAY = "Buttons/OKAY";
            public const string CANCEL = "Buttons/CANCEL";
            /// <summary>
            /// The term name begins with "+ ", which cannot appear in an identifier, so the plus
            /// sign and the space after it each became an underscore, giving the double underscore
            /// at the start; every remaining space became a single underscore. The identifier can
            /// be renamed without harm, but the string must keep the plus sign and spaces to name
            /// the same term.
            /// </summary>
            public const string __CONNECT_TO_PART_TO_MONITOR = "Buttons/+ CONNECT TO PART TO MONITOR";
            public const string __NEW_CONNECTION_TO_PART = "Buttons/+ NEW CONNECTION TO PART";
            /// <summary>
            /// This uses the same mapping as the two constants above: "+ NEW PIPE CONNECTION"
            /// becomes __NEW_PIPE_CONNECTION in the identifier, while the value keeps the original
            /// text.
            /// </summary>
            public const string __NEW_PIPE_CONNECTION = "Buttons/+ NEW PIPE CONNECTION";
        }
        /// <summary>
        /// Keys for contract screens. Difficulty, contract type, objective, running and title keys
        /// sit side by side in this one class and are told apart only by a word prefix inside the
        /// term name, not by further nesting.
        /// </summary>
        public static class Contracts
        {
            public const string Payment = "Contracts/Payment";
            /// <summary>
            /// DifficultyEasy, DifficultyHard and DifficultyMedium are separate keys from the plain
            /// Easy, Hard and Medium further down in this class. Both sets exist, and using one in
            /// place of the other references a different term even though the words look alike.
            /// </summary>
            public const string DifficultyEasy = "Contracts/DifficultyEasy";
            public const string DifficultyHard = "Contracts/DifficultyHard";
            public const string DifficultyMedium = "Contracts/DifficultyMedium";
            /// <summary>
            /// TypeNewKitchen and TypeRefurbish have no space in the term name, so the identifier
            /// matches the text after the slash exactly.
            /// </summary>
            public const string TypeNewKitchen = "Contracts/TypeNewKitchen";
            public const string TypeRefurbish = "Contracts/TypeRefurbish";
            /// <summary>
            /// In the Objective family, the space after the word Objective is the only character
            /// replaced, so Objective_DeliverDishes stands for "Objective DeliverDishes". The
            /// camel-case part is copied unchanged.
            /// </summary>
            public const string Objective_DeliverDishes = "Contracts/Objective DeliverDishes";
            public const string Objective_DeliverDishesCraze = "Contracts/Objective DeliverDishesCraze";
            public const string Objective_DeliverDishesOfType = "Contracts/Objective DeliverDishesOfType";
            public const string Objective_DeliverDishesRushHour = "Contracts/Objective DeliverDishesRushHour";
            public const string Objective_FoodCritic = "Contracts/Objective FoodCritic";
            public const string Objective_Ingredients = "Contracts/Objective Ingredients";
            public const string Objective_NoDisasters = "Contracts/Objective NoDisasters";
            public const string Objective_Power = "Contracts/Objective Power";
            /// <summary>
            /// Title_In_Progress shows that each space becomes its own underscore: "Title In
            /// Progress" has two spaces, and the identifier has two underscores.
            /// </summary>
            public const string Title_Incoming = "Contracts/Title Incoming";
            public const string Title_In_Progress = "Contracts/Title In Progress";
            public const string Easy = "Contracts/Easy";
            public const string Hard = "Contracts/Hard";
            public const string Medium = "Contracts/Medium";
            /// <summary>
            /// The Running family repeats the eight suffixes of the Objective family one for one,
            /// from DeliverDishes to Power. Nothing in this class ties the two families together. A
            /// new objective kind that needs both texts needs both an Objective_ constant and a
            /// Running_ constant added by hand.
            /// </summary>
            public const string Running_DeliverDishes = "Contracts/Running DeliverDishes";
            public const string Running_DeliverDishesCraze = "Contracts/Running DeliverDishesCraze";
            public const string Running_DeliverDishesOfType = "Contracts/Running DeliverDishesOfType";
            public const string Running_DeliverDishesRushHour = "Contracts/Running DeliverDishesRushHour";
            public const string Running_FoodCritic = "Contracts/Running FoodCritic";
            public const string Running_Ingredients = "Contracts/Running Ingredients";
            public const string Running_NoDisasters = "Contracts/Running NoDisasters";
            public const string Running_Power = "Contracts/Running Power";

        }
        /// <summary>
        /// Status labels for machines. The class name uses an underscore, but the key prefix is
        /// "Machine Status" with a space; the underscore in the identifier never appears in any
        /// value.
        /// </summary>
        public static class Machine_Status
        {
            /// <summary>
            /// Waiting_Ingredients and the shorter Waiting below are independent constants, each
            /// with its own complete value. Sharing a leading word does not link them.
            /// </summary>
            public const string Waiting_Ingredients = "Machine Status/Waiting Ingredients";
            public const string Spoiled = "Machine Status/Spoiled";
            public const string Waiting = "Machine Status/Waiting";
            public const string Ready = "Machine Status/Ready";
            public const string Off = "Machine Status/Off";
            /// <summary>
            /// No_Room_Ingredient and No_Room_Dish differ only in their last word, and both keep
            /// the spaced spelling after the slash.
            /// </summary>
            public const string No_Room_Ingredient = "Machine Status/No Room Ingredient";
            public const string No_Room_Dish = "Machine Status/No Room Dish";
            public const string Moving = "Machine Status/Moving";
            public const string Assembling = "Machine Status/Assembling";
            /// <summary>
            /// Contents and Contents_Full are separate terms, "Machine Status/Contents" and
            /// "Machine Status/Contents Full".
            /// </summary>
            public const string Contents = "Machine Status/Contents";
            public const string Contents_Full = "Machine Status/Contents Full";
            public const string Dispensing = "Machine Status/Dispensing";
            public const string Error = "Machine Status/Error";
            public const string Packaging = "Machine Status/Packaging";
            public const string Recharging = "Machine Status/Recharging";
            /// <summary>
            /// The member named Empty holds the non-empty string "Machine Status/Empty" and has
            /// nothing to do with string.Empty. A comparison against Machine_Status.Empty compares
            /// against this key; it does not test for an empty string.
            /// </summary>
            public const string Empty = "Machine Status/Empty";
        }
        /// <summary>
        /// Keys for the main menu. The underscore in the class name maps to the single space in the
        /// prefix "Main Menu".
        /// </summary>
        public static class Main_Menu
        {
            public const string No_Description = "Main Menu/No Description";
            public const string Test_Site_Kitchen = "Main Menu/Test Site Kitchen";
            public const string Demo_Level = "Main Menu/Demo Level";
            public const string Demo_Feature = "Main Menu/Demo Feature";
            public const string Demo_End = "Main Menu/Demo End";
            public const string Loading = "Main Menu/Loading";
        }
        /// <summary>
        /// Keys for the in-game interface. Members are not grouped by kind: Failure_, Event_,
        /// Risks_ and Workshop_ keys are interleaved. Check the whole class before adding a name,
        /// because the compiler rejects a duplicate identifier.
        /// </summary>
        public static class Main_UI
        {
            public const string Failure_Power = "Main UI/Failure Power";
            public const string Power_Consumption = "Main UI/Power Consumption";
            public const string Cost = "Main UI/Cost";
            /// <summary>
            /// Yes and No here are "Main UI/Yes" and "Main UI/No", which are different keys from
            /// Buttons.YES and Buttons.NO. Choosing the wrong class still compiles but silently
            /// points at another term.
            /// </summary>
            public const string Yes = "Main UI/Yes";
            public const string No = "Main UI/No";
            public const string Blueprint_Name = "Main UI/Blueprint Name";
            public const string Creating_New_Blueprint = "Main UI/Creating New Blueprint";
            public const string Failure_Reputation = "Main UI/Failure Reputation";
            /// <summary>
            /// The Event_ keys keep the camel-case event name after a single space, for example
            /// "Main UI/Event ExpiredOrder".
            /// </summary>
            public const string Event_Blackout = "Main UI/Event Blackout";
            public const string Event_ExpiredOrder = "Main UI/Event ExpiredOrder";
            public const string Event_Fire = "Main UI/Event Fire";
            public const string Event_InfectedFood = "Main UI/Event InfectedFood";
            public const string Event_SpoiledDish = "Main UI/Event SpoiledDish";
            /// <summary>
            /// Click_to_continue uses a lower-case "to" and "continue", while
            /// Click_To_Continue_Switch further down capitalizes them. Each value copies its own
            /// term name letter for letter, so neither key can be produced from the other by adding
            /// or removing a suffix.
            /// </summary>
            public const string Click_to_continue = "Main UI/Click to continue";
            public const string Event_Insects = "Main UI/Event Insects";
            /// <summary>
            /// Risks is the bare heading key and the Risks_ members are its variants.
            /// Risks_Blackout is declared later, away from the other four, which makes no
            /// difference to any value.
            /// </summary>
            public const string Risks = "Main UI/Risks";
            public const string Risks_Breakdowns = "Main UI/Risks Breakdowns";
            public const string Risks_Fires = "Main UI/Risks Fires";
            public const string Risks_Insects = "Main UI/Risks Insects";
            public const string Risks_None = "Main UI/Risks None";
            public const string Failure_Time = "Main UI/Failure Time";
            public const string Infinite_Funds = "Main UI/Infinite Funds";
            /// <summary>
            /// Test_Site_Mode_Ask_Description and Test_Site_Mode_Ask_Title are a pair, one key for
            /// each of the two texts, and they share every word but the last.
            /// </summary>
            public const string Test_Site_Mode_Ask_Description = "Main UI/Test Site Mode Ask Description";
            public const string Test_Site_Mode_Ask_Title = "Main UI/Test Site Mode Ask Title";
            public const string Saving_Game = "Main UI/Saving Game";
            public const string No_Kitchen_Events = "Main UI/No Kitchen Events";
            /// <summary>
            /// Failure and Success are the short keys "Main UI/Failure" and "Main UI/Success". The
            /// longer Failure_ keys are separate terms with their own values, and Scenarios has its
            /// own Failure constant under the "Scenarios/" prefix.
            /// </summary>
            public const string Failure = "Main UI/Failure";
            public const string Success = "Main UI/Success";
            public const string Failure_Contract = "Main UI/Failure Contract";
            public const string Event_DishHasBeenInfected = "Main UI/Event DishHasBeenInfected";
            public const string Risks_Blackout = "Main UI/Risks Blackout";
            public const string Click_To_Continue_Switch = "Main UI/Click To Continue Switch";
            public const string Blueprint_Cost = "Main UI/Blueprint Cost";
            public const string Blueprint_Parts = "Main UI/Blueprint Parts";
            public const string Cant_Be_Empty = "Main UI/Cant Be Empty";
            /// <summary>
            /// The five Workshop_ keys here reuse member names that also exist in Mods and
            /// Scenarios. Each class qualifies its own copy: Main_UI.Workshop_Publish is "Main
            /// UI/Workshop Publish", while Mods.Workshop_Publish is "Mods/Workshop Publish".
            /// Importing two of these classes with using static would make the unqualified name
            /// ambiguous and fail to compile.
            /// </summary>
            public const string Workshop_Error_Publishing = "Main UI/Workshop Error Publishing";
            public const string Workshop_Publish = "Main UI/Workshop Publish";
            public const string Workshop_Overwrite = "Main UI/Workshop Overwrite";
            public const string Workshop_Uploading = "Main UI/Workshop Uploading";
            public const string Workshop_Publish_Success = "Main UI/Workshop Publish Success";
        }
        /// <summary>
        /// Keys under the "Mods/" prefix: headings, Error keys and Workshop keys, mixed in one flat
        /// class.
        /// </summary>
        public static class Mods
        {
            public const string Title = "Mods/Title";
            public const string Select_Level = "Mods/Select Level";
            public const string Mod_Contents = "Mods/Mod Contents";
            public const string Levels = "Mods/Levels";
            public const string Ingredients = "Mods/Ingredients";
            public const string Liquid_Ingredients = "Mods/Liquid Ingredients";
            /// <summary>
            /// The Error keys have no space after Error, so the identifier and the text after the
            /// slash are identical, as in "Mods/ErrorMissingFriendlyNames".
            /// </summary>
            public const string ErrorMissingFriendlyNames = "Mods/ErrorMissingFriendlyNames";
            public const string ErrorRecipes = "Mods/ErrorRecipes";
            public const string ErrorNoLevel = "Mods/ErrorNoLevel";
            public const string ErrorMachines = "Mods/ErrorMachines";
            public const string ErrorIcons = "Mods/ErrorIcons";
            public const string ErrorDuplicateInternalNames = "Mods/ErrorDuplicateInternalNames";
            public const string ErrorDishes = "Mods/ErrorDishes";
            public const string ErrorCouldntRead = "Mods/ErrorCouldntRead";
            public const string Dishes = "Mods/Dishes";
            public const string Local_Mod = "Mods/Local Mod";
            public const string Workshop_Uploading = "Mods/Workshop Uploading";
            public const string Workshop_Terms = "Mods/Workshop Terms";
            public const string Workshop_Publish_Success = "Mods/Workshop Publish Success";
            /// <summary>
            /// Mods carries four Workshop_Progress_ keys, for Uploading, Preparing, Idle and
            /// Committing, spread through the class. Scenarios has the same four with its own
            /// prefix.
            /// </summary>
            public const string Workshop_Progress_Uploading = "Mods/Workshop Progress Uploading";
            public const string Workshop_Publish = "Mods/Workshop Publish";
            public const string Workshop_Progress_Preparing = "Mods/Workshop Progress Preparing";
            public const string Workshop_Overwrite = "Mods/Workshop Overwrite";
            public const string Workshop_Error_Publishing = "Mods/Workshop Error Publishing";
            public const string Workshop_Could_Not_Load = "Mods/Workshop Could Not Load";
            public const string Workshop_Need_To_Accept = "Mods/Workshop Need To Accept";
            public const string Workshop_Progress_Idle = "Mods/Workshop Progress Idle";
            public const string Workshop_Progress_Committing = "Mods/Workshop Progress Committing";
            /// <summary>
            /// ErrorTooManyIngredients, ErrorTooLong, ErrorComplexRecipe and ErrorTooManyLevels sit
            /// after the Workshop keys, not with the earlier Error keys. Where a constant sits in
            /// the class does not affect its value.
            /// </summary>
            public const string ErrorTooManyIngredients = "Mods/ErrorTooManyIngredients";
            public const string ErrorTooLong = "Mods/ErrorTooLong";
            public const string ErrorComplexRecipe = "Mods/ErrorComplexRecipe";
            public const string ErrorTooManyLevels = "Mods/ErrorTooManyLevels";
        }
        /// <summary>
        /// Keys for part properties. This category shows the widest range of identifier mappings in
        /// the file: leading digits, lower-case words and many multi-word names.
        /// </summary>
        public static class Part_Properties
        {
            /// <summary>
            /// A C# identifier cannot start with a digit, so "1L1R" is reached through _1L1R. The
            /// leading underscore exists only in the identifier and is not part of the value. The
            /// same applies to the four keys that follow.
            /// </summary>
            public const string _1L1R = "Part Properties/1L1R";
            public const string _1L2R = "Part Properties/1L2R";
            public const string _1L3R = "Part Properties/1L3R";
            public const string _2L1R = "Part Properties/2L1R";
            public const string _3L1R = "Part Properties/3L1R";
            public const string Any_Finished_Dish = "Part Properties/Any Finished Dish";
            public const string Any_Ingredient = "Part Properties/Any Ingredient";
            public const string Anything = "Part Properties/Anything";
            public const string Behavior = "Part Properties/Behavior";
            public const string Do_Nothing = "Part Properties/Do Nothing";
            public const string Finished_Left = "Part Properties/Finished Left";
            public const string Finished_Right = "Part Properties/Finished Right";
            public const string Ingredient = "Part Properties/Ingredient";
            public const string Ingredient_Filter = "Part Properties/Ingredient Filter";
            public const string Left = "Part Properties/Left";
            public const string None = "Part Properties/None";
            /// <summary>
            /// The On_when_ and Off_when_ keys keep the lower-case words of the term name, such as
            /// "when", "pending" and "less"; only the spaces were replaced.
            /// </summary>
            public const string Off_when_pending = "Part Properties/Off when pending";
            public const string On_when_exactly = "Part Properties/On when exactly";
            public const string On_when_less = "Part Properties/On when less";
            public const string On_when_more = "Part Properties/On when more";
            public const string On_when_off = "Part Properties/On when off";
            public const string On_when_on = "Part Properties/On when on";
            public const string On_when_pending = "Part Properties/On when pending";
            public const string Operation_Mode = "Part Properties/Operation Mode";
            public const string Order_to_Detect = "Part Properties/Order to Detect";
            public const string Output_Mode = "Part Properties/Output Mode";
            public const string Perform_action = "Part Properties/Perform action";
            public const string Recipe_to_Follow = "Part Properties/Recipe to Follow";
            public const string Right = "Part Properties/Right";
            public const string Speed_Setting = "Part Properties/Speed Setting";
            public const string Splitting_Ratio = "Part Properties/Splitting Ratio";
            public const string Straight = "Part Properties/Straight";
            public const string Time_Between_Ingredients = "Part Properties/Time Between Ingredients";
            /// <summary>
            /// Turn_off_for_X_seconds and Turn_on_for_X_seconds have a capital X inside the term
            /// name itself. The constant is only the key and performs no substitution of its own.
            /// </summary>
            public const string Turn_off_for_X_seconds = "Part Properties/Turn off for X seconds";
            public const string Turn_on_for_X_seconds = "Part Properties/Turn on for X seconds";
            public const string Value_for_X = "Part Properties/Value for X";
            public const string Dishes_to_Package = "Part Properties/Dishes to Package";
            public const string Reverse = "Part Properties/Reverse";
            public const string Normal = "Part Properties/Normal";
            public const string Initial_Percentage = "Part Properties/Initial Percentage";
            public const string High_Power = "Part Properties/High Power";
            public const string Pipe_to = "Part Properties/Pipe to";
            public const string Power_Saving = "Part Properties/Power Saving";
            public const string Manufacturing_Time = "Part Properties/Manufacturing Time";
            public const string Drive_Thru = "Part Properties/Drive Thru";
            public const string Order_Source = "Part Properties/Order Source";
            public const string Restaurant = "Part Properties/Restaurant";
            public const string Take_Out = "Part Properties/Take Out";
            public const string Repeater_Inverted = "Part Properties/Repeater Inverted";
            public const string Repeater_Standard = "Part Properties/Repeater Standard";
            public const string Filter_Left = "Part Properties/Filter Left";
            public const string Filter_Right = "Part Properties/Filter Right";
            /// <summary>
            /// Spoiled_Filter is the heading key, and Spoiled_Filter_All,
            /// Spoiled_Filter_Not_Spoiled and Spoiled_Filter_Spoiled each extend its term name by
            /// more words. Because each longer value starts with the shorter one, code that wants
            /// exactly one of these keys must compare the whole string, not a prefix.
            /// </summary>
            public const string Spoiled_Filter = "Part Properties/Spoiled Filter";
            public const string Spoiled_Filter_All = "Part Properties/Spoiled Filter All";
            public const string Spoiled_Filter_Not_Spoiled = "Part Properties/Spoiled Filter Not Spoiled";
            public const string Spoiled_Filter_Spoiled = "Part Properties/Spoiled Filter Spoiled";
            /// <summary>
            /// The same leading-substring relation holds among these keys: "Part Properties/Long
            /// Range" is the start of both Long_Range_Drop and Long_Range_Pick_Up.
            /// </summary>
            public const string Short_Range = "Part Properties/Short Range";
            public const string Long_Range = "Part Properties/Long Range";
            public const string Long_Range_Drop = "Part Properties/Long Range Drop";
            public const string Long_Range_Pick_Up = "Part Properties/Long Range Pick Up";
            /// <summary>
            /// Off_when_order_count and On_when_order_count follow the lower-case style of the
            /// earlier On_when_ and Off_when_ keys, with every space turned into an underscore.
            /// </summary>
            public const string Off_when_order_count = "Part Properties/Off when order count";
            public const string On_when_order_count = "Part Properties/On when order count";
            /// <summary>
            /// Perform_action_top is a separate term from Perform_action earlier in this class; it
            /// is a full key of its own and is not formed from that one at run time.
            /// </summary>
            public const string Perform_action_top = "Part Properties/Perform action top";
            public const string Initial_Contents = "Part Properties/Initial Contents";
            public const string Being_Monitored = "Part Properties/Being Monitored";
            public const string Origin_Teleporter = "Part Properties/Origin Teleporter";
            public const string Destination_Teleporter = "Part Properties/Destination Teleporter";
            /// <summary>
            /// Initial_Contents_Liters and Initial_Contents are two keys; the Liters key extends
            /// the other's term name by one word.
            /// </summary>
            public const string Initial_Contents_Liters = "Part Properties/Initial Contents Liters";
            public const string Pump_Amount = "Part Properties/Pump Amount";
            public const string Pump_Interval = "Part Properties/Pump Interval";
            public const string Any_Source = "Part Properties/Any Source";
            public const string Cooking_Time = "Part Properties/Cooking Time";
            public const string Processing_Time = "Part Properties/Processing Time";
        }
        /// <summary>
        /// Keys under the "Scenarios/" prefix. The Objective_ names here repeat six of the eight
        /// names in Contracts, but every value starts with "Scenarios/", so
        /// Scenarios.Objective_Power and Contracts.Objective_Power are different terms.
        /// </summary>
        public static class Scenarios
        {
            /// <summary>
            /// Food_Critic_Order and Craze_Order put spaces between all words, unlike the
            /// camel-case FoodCritic in the Objective keys below, so the identifiers differ in
            /// their underscores as well.
            /// </summary>
            public const string Food_Critic_Order = "Scenarios/Food Critic Order";
            public const string Craze_Order = "Scenarios/Craze Order";
            public const string Objective_DeliverDishes = "Scenarios/Objective DeliverDishes";
            public const string Objective_FoodCritic = "Scenarios/Objective FoodCritic";
            public const string Objective_Ingredients = "Scenarios/Objective Ingredients";
            public const string Objective_NoDisasters = "Scenarios/Objective NoDisasters";
            public const string Objective_Power = "Scenarios/Objective Power";
            public const string Objective_DeliverDishesRushHour = "Scenarios/Objective DeliverDishesRushHour";
            /// <summary>
            /// In the Warning_ family, Warning_DuplicateDishes and Warning_DuplicateObjectives keep
            /// camel case after the first space, while Warning_Dishes and Warning_Objectives are
            /// the single-word forms.
            /// </summary>
            public const string Warning_Dishes = "Scenarios/Warning Dishes";
            public const string Warning_DuplicateDishes = "Scenarios/Warning DuplicateDishes";
            public const string Warning_DuplicateObjectives = "Scenarios/Warning DuplicateObjectives";
            public const string Warning_FoodCritic = "Scenarios/Warning FoodCritic";
            public const string Warning_RushHour = "Scenarios/Warning RushHour";
            public const string Warning_Objectives = "Scenarios/Warning Objectives";
            public const string Warning_Description = "Scenarios/Warning Description";
            public const string Warning_Name = "Scenarios/Warning Name";
            public const string Failure = "Scenarios/Failure";
            public const string Set_Initial_Layout_Info = "Scenarios/Set Initial Layout Info";
            public const string Set_Initial_Layout_Money = "Scenarios/Set Initial Layout Money";
            /// <summary>
            /// Workshop_Unable_To_Publish exists only in this category; Mods and Main_UI have
            /// Workshop_Error_Publishing but no Unable_To_Publish key.
            /// </summary>
            public const string Workshop_Unable_To_Publish = "Scenarios/Workshop Unable To Publish";
            public const string Objectives_Fulfilled = "Scenarios/Objectives Fulfilled";
            /// <summary>
            /// Each Workshop_ key from here to the end of this class has a Mods constant of the
            /// same name. The value differs only in the prefix, for example "Scenarios/Workshop
            /// Terms" against "Mods/Workshop Terms".
            /// </summary>
            public const string Workshop_Progress_Committing = "Scenarios/Workshop Progress Committing";
            public const string Workshop_Progress_Idle = "Scenarios/Workshop Progress Idle";
            public const string Workshop_Progress_Preparing = "Scenarios/Workshop Progress Preparing";
            public const string Workshop_Progress_Uploading = "Scenarios/Workshop Progress Uploading";
            public const string Workshop_Could_Not_Load = "Scenarios/Workshop Could Not Load";
            public const string Workshop_Error_Publishing = "Scenarios/Workshop Error Publishing";
            public const string Workshop_Need_To_Accept = "Scenarios/Workshop Need To Accept";
            public const string Workshop_Publish = "Scenarios/Workshop Publish";
            public const string Workshop_Publish_Success = "Scenarios/Workshop Publish Success";
            public const string Workshop_Terms = "Scenarios/Workshop Terms";
            public const string Workshop_Uploading = "Scenarios/Workshop Uploading";
            public const string Workshop_Overwrite = "Scenarios/Workshop Overwrite";
        }
        /// <summary>
        /// Keys for settings choices: three quality levels, two window modes and two control modes.
        /// </summary>
        public static class Settings
        {
            public const string Quality_High = "Settings/Quality High";
            public const string Quality_Medium = "Settings/Quality Medium";
            public const string Quality_Low = "Settings/Quality Low";
            public const string Windowed = "Settings/Windowed";
            public const string Fullscreen = "Settings/Fullscreen";
            /// <summary>
            /// ControlMode_Controller and ControlMode_MouseAndKeyboard are the only values in the
            /// file with an underscore after the slash. Here the identifier and the term name are
            /// the same, and there is no space to convert.
            /// </summary>
            public const string ControlMode_Controller = "Settings/ControlMode_Controller";
            public const string ControlMode_MouseAndKeyboard = "Settings/ControlMode_MouseAndKeyboard";
        }
        /// <summary>
        /// Splash has two keys, told apart by their last word, Controller or Keyboard.
        /// </summary>
        public static class Splash
        {
            public const string Start_Controller = "Splash/Start Controller";
            public const string Start_Keyboard = "Splash/Start Keyboard";
        }
        /// <summary>
        /// Keys for tutorial steps, by far the largest category. Term names are hyphenated, as in
        /// "Basic-Step01-01", and each hyphen became an underscore in the identifier; the space in
        /// the prefix "Tutorial Texts" maps to the underscore in the class name.
        /// </summary>
        public static class Tutorial_Texts
        {
            /// <summary>
            /// Names follow the pattern Series-StepNN-MM: for Basic_Step01_03, the series word is
            /// Basic, the middle part is Step01 and the last part is 03. Some steps carry a letter,
            /// such as Step12B, and some keys add -Switch or -Alt. Each of these is its own
            /// complete key, not something computed from a base key.
            /// </summary>
            public const string Basic_Step01_01 = "Tutorial Texts/Basic-Step01-01";
            public const string Basic_Step01_02 = "Tutorial Texts/Basic-Step01-02";
            public const string Basic_Step01_03 = "Tutorial Texts/Basic-Step01-03";
            public const string Basic_Step01_04 = "Tutorial Texts/Basic-Step01-04";
            public const string Basic_Step02_01 = "Tutorial Texts/Basic-Step02-01";
            public const string Basic_Step02_02 = "Tutorial Texts/Basic-Step02-02";
            public const string Basic_Step03_01 = "Tutorial Texts/Basic-Step03-01";
            public const string Basic_Step04_01 = "Tutorial Texts/Basic-Step04-01";
            public const string Basic_Step05_01 = "Tutorial Texts/Basic-Step05-01";
            public const string Basic_Step05_02 = "Tutorial Texts/Basic-Step05-02";
            public const string Basic_Step05_03 = "Tutorial Texts/Basic-Step05-03";
            public const string Basic_Step06_01 = "Tutorial Texts/Basic-Step06-01";
            public const string Basic_Step07_01 = "Tutorial Texts/Basic-Step07-01";
            public const string Basic_Step08_01 = "Tutorial Texts/Basic-Step08-01";
            public const string Basic_Step09_01 = "Tutorial Texts/Basic-Step09-01";
            public const string Basic_Step09_02 = "Tutorial Texts/Basic-Step09-02";
            public const string Basic_Step10_01 = "Tutorial Texts/Basic-Step10-01";
            public const string Basic_Step11_01 = "Tutorial Texts/Basic-Step11-01";
            public const string Basic_Step12_01 = "Tutorial Texts/Basic-Step12-01";
            /// <summary>
            /// Basic_Step12B_01 is a separate key from Basic_Step12_01. The letter sits between the
            /// step number and the final number, so the hyphenated value is "Basic-Step12B-01".
            /// </summary>
            public const string Basic_Step12B_01 = "Tutorial Texts/Basic-Step12B-01";
            public const string Basic_Step13_01 = "Tutorial Texts/Basic-Step13-01";
            public const string Basic_Step14_01 = "Tutorial Texts/Basic-Step14-01";
            public const string Basic_Step15_01 = "Tutorial Texts/Basic-Step15-01";
            public const string OrderReader_Step01_01 = "Tutorial Texts/OrderReader-Step01-01";
            public const string OrderReader_Step01_02 = "Tutorial Texts/OrderReader-Step01-02";
            public const string OrderReader_Step01_03 = "Tutorial Texts/OrderReader-Step01-03";
            public const string OrderReader_Step01_04 = "Tutorial Texts/OrderReader-Step01-04";
            public const string OrderReader_Step02_01 = "Tutorial Texts/OrderReader-Step02-01";
            public const string OrderReader_Step03_01 = "Tutorial Texts/OrderReader-Step03-01";
            public const string OrderReader_Step04_01 = "Tutorial Texts/OrderReader-Step04-01";
            public const string OrderReader_Step05_01 = "Tutorial Texts/OrderReader-Step05-01";
            public const string OrderReader_Step06_01 = "Tutorial Texts/OrderReader-Step06-01";
            public const string OrderReader_Step06_02 = "Tutorial Texts/OrderReader-Step06-02";
            /// <summary>
            /// The OrderReader keys here are not in numeric order: Step08_01 comes before Step07_02
            /// and Step07_01, and Step09_02 appears after Step13_01. The order of const
            /// declarations has no effect on any value, so a new key can go anywhere, but scanning
            /// by eye for a missing step is unreliable.
            /// </summary>
            public const string OrderReader_Step08_01 = "Tutorial Texts/OrderReader-Step08-01";
            public const string OrderReader_Step07_02 = "Tutorial Texts/OrderReader-Step07-02";
            public const string OrderReader_Step07_01 = "Tutorial Texts/OrderReader-Step07-01";
            public const string OrderReader_Step09_01 = "Tutorial Texts/OrderReader-Step09-01";
            public const string OrderReader_Step10_01 = "Tutorial Texts/OrderReader-Step10-01";
            public const string OrderReader_Step11_01 = "Tutorial Texts/OrderReader-Step11-01";
            public const string OrderReader_Step12_01 = "Tutorial Texts/OrderReader-Step12-01";
            public const string OrderReader_Step13_01 = "Tutorial Texts/OrderReader-Step13-01";
            public const string OrderReader_Step09_02 = "Tutorial Texts/OrderReader-Step09-02";
            public const string OrderReader_Step14_01 = "Tutorial Texts/OrderReader-Step14-01";
            public const string OrderReader_Step15_01 = "Tutorial Texts/OrderReader-Step15-01";
            public const string OrderReader_Step10B_01 = "Tutorial Texts/OrderReader-Step10B-01";
            public const string OrderReader_Step06B_01 = "Tutorial Texts/OrderReader-Step06B-01";
            public const string OrderReader_Step04B_01 = "Tutorial Texts/OrderReader-Step04B-01";
            /// <summary>
            /// The PowerUsage keys are declared roughly from Step17 down to Step01, which again has
            /// no effect on their values.
            /// </summary>
            public const string PowerUsage_Step17_01 = "Tutorial Texts/PowerUsage-Step17-01";
            public const string PowerUsage_Step16_01 = "Tutorial Texts/PowerUsage-Step16-01";
            public const string PowerUsage_Step15_01 = "Tutorial Texts/PowerUsage-Step15-01";
            public const string PowerUsage_Step14_01 = "Tutorial Texts/PowerUsage-Step14-01";
            public const string PowerUsage_Step12_01 = "Tutorial Texts/PowerUsage-Step12-01";
            public const string PowerUsage_Step13_01 = "Tutorial Texts/PowerUsage-Step13-01";
            public const string PowerUsage_Step11_01 = "Tutorial Texts/PowerUsage-Step11-01";
            public const string PowerUsage_Step09_01 = "Tutorial Texts/PowerUsage-Step09-01";
            public const string PowerUsage_Step10_01 = "Tutorial Texts/PowerUsage-Step10-01";
            public const string PowerUsage_Step08_01 = "Tutorial Texts/PowerUsage-Step08-01";
            public const string PowerUsage_Step07_01 = "Tutorial Texts/PowerUsage-Step07-01";
            public const string PowerUsage_Step06_01 = "Tutorial Texts/PowerUsage-Step06-01";
            public const string PowerUsage_Step05_02 = "Tutorial Texts/PowerUsage-Step05-02";
            public const string PowerUsage_Step05_01 = "Tutorial Texts/PowerUsage-Step05-01";
            public const string PowerUsage_Step04_01 = "Tutorial Texts/PowerUsage-Step04-01";
            public const string PowerUsage_Step03_01 = "Tutorial Texts/PowerUsage-Step03-01";
            /// <summary>
            /// PowerUsage_Step01B_01 sits between the Step03 and Step02 keys. The B form is
            /// separate from PowerUsage_Step01_01 through Step01_04.
            /// </summary>
            public const string PowerUsage_Step01B_01 = "Tutorial Texts/PowerUsage-Step01B-01";
            public const string PowerUsage_Step02_01 = "Tutorial Texts/PowerUsage-Step02-01";
            public const string PowerUsage_Step02_02 = "Tutorial Texts/PowerUsage-Step02-02";
            public const string PowerUsage_Step01_04 = "Tutorial Texts/PowerUsage-Step01-04";
            public const string PowerUsage_Step01_02 = "Tutorial Texts/PowerUsage-Step01-02";
            public const string PowerUsage_Step01_01 = "Tutorial Texts/PowerUsage-Step01-01";
            public const string PowerUsage_Step01_03 = "Tutorial Texts/PowerUsage-Step01-03";
            /// <summary>
            /// The Disasters series runs upward from Step01, with Step01B_01 and, later, Step09C_01
            /// as lettered extras. Disasters_Step09B_01 is declared much further down, among the
            /// Switch keys.
            /// </summary>
            public const string Disasters_Step01_01 = "Tutorial Texts/Disasters-Step01-01";
            public const string Disasters_Step01_02 = "Tutorial Texts/Disasters-Step01-02";
            public const string Disasters_Step01_03 = "Tutorial Texts/Disasters-Step01-03";
            public const string Disasters_Step01_04 = "Tutorial Texts/Disasters-Step01-04";
            public const string Disasters_Step01B_01 = "Tutorial Texts/Disasters-Step01B-01";
            public const string Disasters_Step02_01 = "Tutorial Texts/Disasters-Step02-01";
            public const string Disasters_Step02_02 = "Tutorial Texts/Disasters-Step02-02";
            public const string Disasters_Step02_03 = "Tutorial Texts/Disasters-Step02-03";
            public const string Disasters_Step03_01 = "Tutorial Texts/Disasters-Step03-01";
            public const string Disasters_Step04_01 = "Tutorial Texts/Disasters-Step04-01";
            public const string Disasters_Step05_01 = "Tutorial Texts/Disasters-Step05-01";
            public const string Disasters_Step06_01 = "Tutorial Texts/Disasters-Step06-01";
            public const string Disasters_Step07_01 = "Tutorial Texts/Disasters-Step07-01";
            public const string Disasters_Step07_02 = "Tutorial Texts/Disasters-Step07-02";
            public const string Disasters_Step08_01 = "Tutorial Texts/Disasters-Step08-01";
            public const string Disasters_Step09_01 = "Tutorial Texts/Disasters-Step09-01";
            public const string Disasters_Step10_01 = "Tutorial Texts/Disasters-Step10-01";
            public const string Disasters_Step11_01 = "Tutorial Texts/Disasters-Step11-01";
            public const string Disasters_Step12_01 = "Tutorial Texts/Disasters-Step12-01";
            public const string Disasters_Step13_01 = "Tutorial Texts/Disasters-Step13-01";
            public const string Disasters_Step09C_01 = "Tutorial Texts/Disasters-Step09C-01";
            /// <summary>
            /// Basic_Step06B_01 belongs to the Basic series even though it is declared after the
            /// Disasters keys; the series is read from the name, not from the position.
            /// </summary>
            public const string Basic_Step06B_01 = "Tutorial Texts/Basic-Step06B-01";
            /// <summary>
            /// Disasters_Step06_01_Alt appends "-Alt" to the term name, so its value is "Tutorial
            /// Texts/Disasters-Step06-01-Alt", a key distinct from Disasters_Step06_01.
            /// </summary>
            public const string Disasters_Step06_01_Alt = "Tutorial Texts/Disasters-Step06-01-Alt";
            /// <summary>
            /// The Liquids series starts here. Its Step01 reaches a final number of 07, higher than
            /// any other step in this class, where the rest stop at 04 or lower.
            /// </summary>
            public const string Liquids_Step01_01 = "Tutorial Texts/Liquids-Step01-01";
            public const string Liquids_Step01_02 = "Tutorial Texts/Liquids-Step01-02";
            public const string Liquids_Step01_03 = "Tutorial Texts/Liquids-Step01-03";
            public const string Liquids_Step01_04 = "Tutorial Texts/Liquids-Step01-04";
            public const string Liquids_Step01_05 = "Tutorial Texts/Liquids-Step01-05";
            public const string Liquids_Step01_06 = "Tutorial Texts/Liquids-Step01-06";
            public const string Liquids_Step01_07 = "Tutorial Texts/Liquids-Step01-07";
            public const string Liquids_Step02_01 = "Tutorial Texts/Liquids-Step02-01";
            public const string Liquids_Step02_02 = "Tutorial Texts/Liquids-Step02-02";
            public const string Liquids_Step03_01 = "Tutorial Texts/Liquids-Step03-01";
            public const string Liquids_Step04_01 = "Tutorial Texts/Liquids-Step04-01";
            public const string Liquids_Step05_01 = "Tutorial Texts/Liquids-Step05-01";
            public const string Liquids_Step06_01 = "Tutorial Texts/Liquids-Step06-01";
            public const string Liquids_Step06_02 = "Tutorial Texts/Liquids-Step06-02";
            public const string Liquids_Step06_03 = "Tutorial Texts/Liquids-Step06-03";
            public const string Liquids_Step07_01 = "Tutorial Texts/Liquids-Step07-01";
            public const string Liquids_Step08_01 = "Tutorial Texts/Liquids-Step08-01";
            public const string Liquids_Step09_01 = "Tutorial Texts/Liquids-Step09-01";
            public const string Liquids_Step10_01 = "Tutorial Texts/Liquids-Step10-01";
            /// <summary>
            /// Step12_01 comes before Step11_01, and Step26_01 before Step25_01. These are further
            /// cases where declaration order differs from step order, with no effect on any value.
            /// </summary>
            public const string Liquids_Step12_01 = "Tutorial Texts/Liquids-Step12-01";
            public const string Liquids_Step11_01 = "Tutorial Texts/Liquids-Step11-01";
            public const string Liquids_Step13_01 = "Tutorial Texts/Liquids-Step13-01";
            public const string Liquids_Step14_01 = "Tutorial Texts/Liquids-Step14-01";
            public const string Liquids_Step16_01 = "Tutorial Texts/Liquids-Step16-01";
            public const string Liquids_Step15_01 = "Tutorial Texts/Liquids-Step15-01";
            public const string Liquids_Step17_01 = "Tutorial Texts/Liquids-Step17-01";
            public const string Liquids_Step18_01 = "Tutorial Texts/Liquids-Step18-01";
            public const string Liquids_Step19_01 = "Tutorial Texts/Liquids-Step19-01";
            public const string Liquids_Step20_01 = "Tutorial Texts/Liquids-Step20-01";
            public const string Liquids_Step21_01 = "Tutorial Texts/Liquids-Step21-01";
            public const string Liquids_Step22_01 = "Tutorial Texts/Liquids-Step22-01";
            public const string Liquids_Step23_01 = "Tutorial Texts/Liquids-Step23-01";
            public const string Liquids_Step24_01 = "Tutorial Texts/Liquids-Step24-01";
            public const string Liquids_Step26_01 = "Tutorial Texts/Liquids-Step26-01";
            public const string Liquids_Step25_01 = "Tutorial Texts/Liquids-Step25-01";
            /// <summary>
            /// A second block of OrderReader keys, running from Step26 down to Step03, extends the
            /// series declared above. The OrderReader series is therefore split across two separate
            /// runs of declarations, plus the Switch keys further down.
            /// </summary>
            public const string OrderReader_Step26_01 = "Tutorial Texts/OrderReader-Step26-01";
            public const string OrderReader_Step25_01 = "Tutorial Texts/OrderReader-Step25-01";
            public const string OrderReader_Step24_01 = "Tutorial Texts/OrderReader-Step24-01";
            public const string OrderReader_Step23_01 = "Tutorial Texts/OrderReader-Step23-01";
            public const string OrderReader_Step22_01 = "Tutorial Texts/OrderReader-Step22-01";
            public const string OrderReader_Step21B_01 = "Tutorial Texts/OrderReader-Step21B-01";
            public const string OrderReader_Step21_01 = "Tutorial Texts/OrderReader-Step21-01";
            public const string OrderReader_Step20_01 = "Tutorial Texts/OrderReader-Step20-01";
            public const string OrderReader_Step19B_01 = "Tutorial Texts/OrderReader-Step19B-01";
            public const string OrderReader_Step19_01 = "Tutorial Texts/OrderReader-Step19-01";
            public const string OrderReader_Step18_01 = "Tutorial Texts/OrderReader-Step18-01";
            public const string OrderReader_Step17B_01 = "Tutorial Texts/OrderReader-Step17B-01";
            /// <summary>
            /// The lettered step OrderReader Step14B has three keys, _01 to _03, declared here in
            /// reverse.
            /// </summary>
            public const string OrderReader_Step14B_03 = "Tutorial Texts/OrderReader-Step14B-03";
            public const string OrderReader_Step14B_02 = "Tutorial Texts/OrderReader-Step14B-02";
            public const string OrderReader_Step14B_01 = "Tutorial Texts/OrderReader-Step14B-01";
            public const string OrderReader_Step11_02 = "Tutorial Texts/OrderReader-Step11-02";
            public const string OrderReader_Step03_03 = "Tutorial Texts/OrderReader-Step03-03";
            public const string OrderReader_Step03_02 = "Tutorial Texts/OrderReader-Step03-02";
            /// <summary>
            /// PowerUsage_Step13_02 through Basic_Step04_02 each add a second numbered key to a
            /// step in one of four series (PowerUsage, Disasters, Liquids and Basic) whose _01 key
            /// is declared earlier.
            /// </summary>
            public const string PowerUsage_Step13_02 = "Tutorial Texts/PowerUsage-Step13-02";
            public const string PowerUsage_Step12_02 = "Tutorial Texts/PowerUsage-Step12-02";
            public const string Disasters_Step08_02 = "Tutorial Texts/Disasters-Step08-02";
            public const string Liquids_Step09_02 = "Tutorial Texts/Liquids-Step09-02";
            public const string Liquids_Step05_02 = "Tutorial Texts/Liquids-Step05-02";
            public const string Basic_Step04_02 = "Tutorial Texts/Basic-Step04-02";
            /// <summary>
            /// The _Switch keys append "-Switch" to the hyphenated name, giving values such as
            /// "Tutorial Texts/Basic-Step01-04-Switch". Each is a full key of its own, and nothing
            /// here forms it from the base key, so a caller that wants one form or the other has to
            /// name that constant explicitly.
            /// </summary>
            public const string Basic_Step01_04_Switch = "Tutorial Texts/Basic-Step01-04-Switch";
            public const string Basic_Step02_02_Switch = "Tutorial Texts/Basic-Step02-02-Switch";
            public const string Basic_Step03_01_Switch = "Tutorial Texts/Basic-Step03-01-Switch";
            public const string Basic_Step04_01_Switch = "Tutorial Texts/Basic-Step04-01-Switch";
            public const string Basic_Step04_02_Switch = "Tutorial Texts/Basic-Step04-02-Switch";
            public const string Basic_Step05_02_Switch = "Tutorial Texts/Basic-Step05-02-Switch";
            public const string Basic_Step05_03_Switch = "Tutorial Texts/Basic-Step05-03-Switch";
            /// <summary>
            /// Basic_Step06B_01_Switch is declared before Basic_Step06_01_Switch, and the lettered
            /// step keeps its B in the middle of the value, before the final number and the suffix.
            /// </summary>
            public const string Basic_Step06B_01_Switch = "Tutorial Texts/Basic-Step06B-01-Switch";
            public const string Basic_Step06_01_Switch = "Tutorial Texts/Basic-Step06-01-Switch";
            public const string Basic_Step08_01_Switch = "Tutorial Texts/Basic-Step08-01-Switch";
            public const string Basic_Step09_01_Switch = "Tutorial Texts/Basic-Step09-01-Switch";
            public const string Basic_Step09_02_Switch = "Tutorial Texts/Basic-Step09-02-Switch";
            public const string Basic_Step11_01_Switch = "Tutorial Texts/Basic-Step11-01-Switch";
            public const string Basic_Step12B_01_Switch = "Tutorial Texts/Basic-Step12B-01-Switch";
            public const string Disasters_Step07_02_Switch = "Tutorial Texts/Disasters-Step07-02-Switch";
            public const string Disasters_Step08_01_Switch = "Tutorial Texts/Disasters-Step08-01-Switch";
            public const string Disasters_Step08_02_Switch = "Tutorial Texts/Disasters-Step08-02-Switch";
            public const string Disasters_Step09_01_Switch = "Tutorial Texts/Disasters-Step09-01-Switch";
            /// <summary>
            /// Disasters_Step09B_01 has no Switch suffix even though it sits among the Switch keys,
            /// and this class has no Disasters_Step09B_01_Switch.
            /// </summary>
            public const string Disasters_Step09B_01 = "Tutorial Texts/Disasters-Step09B-01";
            public const string Disasters_Step09C_01_Switch = "Tutorial Texts/Disasters-Step09C-01-Switch";
            public const string Disasters_Step10_01_Switch = "Tutorial Texts/Disasters-Step10-01-Switch";
            /// <summary>
            /// Not every tutorial key has a Switch partner. The Liquids Switch keys here run from
            /// Step03 to Step23 but skip several steps, such as Step04, Step06 and Step10.
            /// </summary>
            public const string Liquids_Step03_01_Switch = "Tutorial Texts/Liquids-Step03-01-Switch";
            public const string Liquids_Step05_01_Switch = "Tutorial Texts/Liquids-Step05-01-Switch";
            public const string Liquids_Step05_02_Switch = "Tutorial Texts/Liquids-Step05-02-Switch";
            public const string Liquids_Step09_02_Switch = "Tutorial Texts/Liquids-Step09-02-Switch";
            public const string Liquids_Step11_01_Switch = "Tutorial Texts/Liquids-Step11-01-Switch";
            public const string Liquids_Step12_01_Switch = "Tutorial Texts/Liquids-Step12-01-Switch";
            public const string Liquids_Step13_01_Switch = "Tutorial Texts/Liquids-Step13-01-Switch";
            public const string Liquids_Step14_01_Switch = "Tutorial Texts/Liquids-Step14-01-Switch";
            public const string Liquids_Step15_01_Switch = "Tutorial Texts/Liquids-Step15-01-Switch";
            public const string Liquids_Step16_01_Switch = "Tutorial Texts/Liquids-Step16-01-Switch";
            public const string Liquids_Step17_01_Switch = "Tutorial Texts/Liquids-Step17-01-Switch";
            public const string Liquids_Step18_01_Switch = "Tutorial Texts/Liquids-Step18-01-Switch";
            public const string Liquids_Step19_01_Switch = "Tutorial Texts/Liquids-Step19-01-Switch";
            public const string Liquids_Step20_01_Switch = "Tutorial Texts/Liquids-Step20-01-Switch";
            public const string Liquids_Step21_01_Switch = "Tutorial Texts/Liquids-Step21-01-Switch";
            public const string Liquids_Step22_01_Switch = "Tutorial Texts/Liquids-Step22-01-Switch";
            public const string Liquids_Step23_01_Switch = "Tutorial Texts/Liquids-Step23-01-Switch";
            /// <summary>
            /// The OrderReader Switch keys span Step01 to Step24. OrderReader_Step16_01 is a base
            /// key placed among them, declared shortly before its own Switch form.
            /// </summary>
            public const string OrderReader_Step01_04_Switch = "Tutorial Texts/OrderReader-Step01-04-Switch";
            public const string OrderReader_Step04_01_Switch = "Tutorial Texts/OrderReader-Step04-01-Switch";
            public const string OrderReader_Step05_01_Switch = "Tutorial Texts/OrderReader-Step05-01-Switch";
            public const string OrderReader_Step06_01_Switch = "Tutorial Texts/OrderReader-Step06-01-Switch";
            public const string OrderReader_Step07_02_Switch = "Tutorial Texts/OrderReader-Step07-02-Switch";
            public const string OrderReader_Step09_01_Switch = "Tutorial Texts/OrderReader-Step09-01-Switch";
            public const string OrderReader_Step09_02_Switch = "Tutorial Texts/OrderReader-Step09-02-Switch";
            public const string OrderReader_Step10_01_Switch = "Tutorial Texts/OrderReader-Step10-01-Switch";
            public const string OrderReader_Step12_01_Switch = "Tutorial Texts/OrderReader-Step12-01-Switch";
            public const string OrderReader_Step14_01_Switch = "Tutorial Texts/OrderReader-Step14-01-Switch";
            public const string OrderReader_Step16_01 = "Tutorial Texts/OrderReader-Step16-01";
            public const string OrderReader_Step15_01_Switch = "Tutorial Texts/OrderReader-Step15-01-Switch";
            public const string OrderReader_Step16_01_Switch = "Tutorial Texts/OrderReader-Step16-01-Switch";
            public const string OrderReader_Step18_01_Switch = "Tutorial Texts/OrderReader-Step18-01-Switch";
            public const string OrderReader_Step20_01_Switch = "Tutorial Texts/OrderReader-Step20-01-Switch";
            public const string OrderReader_Step22_01_Switch = "Tutorial Texts/OrderReader-Step22-01-Switch";
            public const string OrderReader_Step24_01_Switch = "Tutorial Texts/OrderReader-Step24-01-Switch";
            /// <summary>
            /// The PowerUsage series has four Switch keys, for Step02_02, Step08_01, Step12_01 and
            /// Step14_01, and these close the class.
            /// </summary>
            public const string PowerUsage_Step02_02_Switch = "Tutorial Texts/PowerUsage-Step02-02-Switch";
            public const string PowerUsage_Step08_01_Switch = "Tutorial Texts/PowerUsage-Step08-01-Switch";
            public const string PowerUsage_Step12_01_Switch = "Tutorial Texts/PowerUsage-Step12-01-Switch";
            public const string PowerUsage_Step14_01_Switch = "Tutorial Texts/PowerUsage-Step14-01-Switch";
        }
        /// <summary>
        /// Two keys, Additional_Code_Page and Main_Code_Page. The three-word prefix "Visual Logic
        /// Editor" is the longest category name in the file, and each of its spaces maps to one
        /// underscore in the class name.
        /// </summary>
        public static class Visual_Logic_Editor
        {
            public const string Additional_Code_Page = "Visual Logic Editor/Additional Code Page";
            public const string Main_Code_Page = "Visual Logic Editor/Main Code Page";
        }
        /// <summary>
        /// Keys for warnings and confirmation prompts. This is the third largest category, after
        /// tutorial texts and part properties, and it follows the same space-to-underscore mapping
        /// as the rest.
        /// </summary>
        public static class Warnings
        {
            public const string Bacteria = "Warnings/Bacteria";
            public const string Blackout = "Warnings/Blackout";
            public const string Ingredients_Quota = "Warnings/Ingredients Quota";
            public const string Order_About_to_Expire = "Warnings/Order About to Expire";
            public const string Power_Quota = "Warnings/Power Quota";
            public const string Spoiled_Food = "Warnings/Spoiled Food";
            public const string Fixed_Part_of_Kitchen = "Warnings/Fixed Part of Kitchen";
            /// <summary>
            /// The Cannot_Connect_ and Already_Connected_ keys come in matching sets for
            /// Order_Reader, Counting_Machine and Computer, plus a Generic pair declared later.
            /// Cannot_Connect_New_Pipe and Cannot_Connect_Repeater have no Already_Connected_
            /// counterpart.
            /// </summary>
            public const string Cannot_Connect_Order_Reader = "Warnings/Cannot Connect Order Reader";
            public const string Cannot_Connect_Counting_Machine = "Warnings/Cannot Connect Counting Machine";
            public const string Cannot_Connect_Computer = "Warnings/Cannot Connect Computer";
            /// <summary>
            /// Already_Controlled stands apart from the Already_Connected_ keys; it is a different
            /// term, "Warnings/Already Controlled".
            /// </summary>
            public const string Already_Controlled = "Warnings/Already Controlled";
            public const string Already_Connected_Order_Reader = "Warnings/Already Connected Order Reader";
            public const string Already_Connected_Counting_Machine = "Warnings/Already Connected Counting Machine";
            public const string Already_Connected_Computer = "Warnings/Already Connected Computer";
            public const string Overwrite_Game = "Warnings/Overwrite Game";
            public const string About_To_Load_Game = "Warnings/About To Load Game";
            /// <summary>
            /// The member Warning inside class Warnings compiles because C# only forbids a member
            /// with the same name as its enclosing type, and Warnings and Warning differ by one
            /// letter. Its value is "Warnings/Warning", the category prefix followed by the term
            /// name.
            /// </summary>
            public const string Warning = "Warnings/Warning";
            public const string Pipe_Port_Occupied = "Warnings/Pipe Port Occupied";
            public const string Cannot_Connect_New_Pipe = "Warnings/Cannot Connect New Pipe";
            /// <summary>
            /// Rush_Hour_End is declared before Rush_Hour_Start. As everywhere in the file, the
            /// order carries no meaning for the values.
            /// </summary>
            public const string Rush_Hour_End = "Warnings/Rush Hour End";
            public const string Rush_Hour_Start = "Warnings/Rush Hour Start";
            public const string Cannot_Connect_Repeater = "Warnings/Cannot Connect Repeater";
            public const string Breakdown = "Warnings/Breakdown";
            public const string Cannot_Connect_Generic = "Warnings/Cannot Connect Generic";
            public const string Already_Connected_Generic = "Warnings/Already Connected Generic";
            /// <summary>
            /// The VLE_ keys live in this category, not under Visual_Logic_Editor, so their values
            /// start with "Warnings/VLE " and a change of category would change every one of those
            /// keys.
            /// </summary>
            public const string VLE_Errors = "Warnings/VLE Errors";
            public const string VLE_Incompatible = "Warnings/VLE Incompatible";
            public const string VLE_Main_Page = "Warnings/VLE Main Page";
            public const string VLE_Syntax_Error = "Warnings/VLE Syntax Error";
            /// <summary>
            /// Warnings.Food_Critic differs from Scenarios.Food_Critic_Order and from the
            /// FoodCritic keys in Contracts and Scenarios, both in prefix and in spacing; each of
            /// them is a separate term.
            /// </summary>
            public const string Food_Critic = "Warnings/Food Critic";
            public const string Craze = "Warnings/Craze";
            public const string Forfeit_Contract = "Warnings/Forfeit Contract";
            public const string Cannot_Accept_More_Contracts = "Warnings/Cannot Accept More Contracts";
            public const string No_Free_Slot_For_Contracts = "Warnings/No Free Slot For Contracts";
            public const string Not_Enough_Funds_Unlock = "Warnings/Not Enough Funds Unlock";
            public const string Overwrite_Blueprint = "Warnings/Overwrite Blueprint";
            /// <summary>
            /// DishGotInfected has no spaces, unlike its neighbours, so the identifier equals the
            /// term name. Main_UI.Event_DishHasBeenInfected is a different key.
            /// </summary>
            public const string DishGotInfected = "Warnings/DishGotInfected";
            public const string Delete_Game = "Warnings/Delete Game";
            public const string Reset_Kitchen = "Warnings/Reset Kitchen";
            /// <summary>
            /// VLE_Too_Many and VLE_Too_Many_Instructions further down are separate keys, and the
            /// first value is a leading substring of the second, so only whole-string comparison
            /// tells them apart. The same holds for VLE_Errors and VLE_Errors_In_Code, and for
            /// Quit_Confirmation and Quit_Confirmation_In_Game.
            /// </summary>
            public const string VLE_Too_Many = "Warnings/VLE Too Many";
            public const string Over_Budget = "Warnings/Over Budget";
            public const string Delete_Blueprint_Confirmation = "Warnings/Delete Blueprint Confirmation";
            public const string Quit_Confirmation = "Warnings/Quit Confirmation";
            public const string Quit_Confirmation_In_Game = "Warnings/Quit Confirmation In Game";
            /// <summary>
            /// Cancel_Changes is a warning key, "Warnings/Cancel Changes", and is unrelated to
            /// Buttons.CANCEL, whose value is "Buttons/CANCEL".
            /// </summary>
            public const string Cancel_Changes = "Warnings/Cancel Changes";
            public const string VLE_Too_Many_Instructions = "Warnings/VLE Too Many Instructions";
            /// <summary>
            /// VLE_Errors_In_Code is the last key in the file. A new key added to this class should
            /// keep the "Warnings/" prefix to match the pattern every other value here follows.
            /// </summary>
            public const string VLE_Errors_In_Code = "Warnings/VLE Errors In Code";
        }
    }
}

/*
 * Holds key text as static strings, so other code reaches each key through a field name instead of
 * repeating the text.
 */
using UnityEngine;

public class MyGameprefs : MonoBehaviour
{

        /// <summary>
        /// These are plain static fields, not constants, so assigning one anywhere changes the
        /// value every later reader gets.
        /// </summary>
        public static string GameMode = "GameModeA";
        public static string GameTheme = "GameThemeB";
        public static string Current1Level = "CurrentThemeLevelC";
        public static string Current2Level = "CurrentThemeLevelD";
        public static string UnLckLevels1 = "UnLckLevels1E";
        public static string UnLckLevels2 = "UnLckLevels2F";
        public static string SelectedDino = "SelectedDinoG";
        /// <summary>
        /// The five dino keys differ only in their last letter, and all twenty key strings are
        /// distinct, so no two fields share a value.
        /// </summary>
        public static string UnLckDino1 = "falseA";
        public static string UnLckDino2 = "falseB";
        public static string UnLckDino3 = "falseC";
        public static string UnLckDino4 = "falseD";
        public static string UnLckDino5 = "falseE";
        public static string LevelScore = "LevelScoreF";
        public static string TotalScore = "TotalScoreG";
        public static string UnLckdLevels = "UnLckdLevelsH";

        public static string FromGame = "FromGame1";
        public static string Is_RateDone = "Is_RateDone1";
        public static string Is_RateRand = "Is_RateRand1";
        public static string Is_TargetHelpNeed = "Is_TargetHelpNeed1";
        public static string Is_GameNew = "Is_GameNew1";
}

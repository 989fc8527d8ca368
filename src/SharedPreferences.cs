/*
 * Gathers, as public static strings, the key names for ad, rating, daily-reward, lives and board
 * settings. The class has no methods and keeps no other state, so code that reads or writes one of
 * these settings must use the same field to reach the same entry.
 */
using UnityEngine;

public class SharedPreferences
{
    /// <summary>
    /// These fields are static but neither const nor readonly, so assigning one at run time changes
    /// the key that every later lookup uses.
    /// </summary>
    public static string currentGameAdsCounter = "currentGameAdsCounter";
    public static string adOneID = "adOneID";
    public static string adTwoID = "adTwoID";
    public static string adThreeID = "adThreeID";
    public static string adFourID = "adFourID";
    public static string adFiveID = "adFiveID";
    public static string showThreeAds = "showThreeAds";

    public static string videoAdCounter = "videoAdCounter";

    public static string CBEnabled = "CBEnabled";
    public static string ALEnabled = "ALEnabled";
    /// <summary>
    /// The stored string is "UAEnabled", not "UVEnabled", so any value kept under this key is found
    /// only under that spelling. Changing the string would leave values already kept under it
    /// unreachable.
    /// </summary>
    public static string UVEnabled = "UAEnabled";
    public static string LBEnabled = "LBEnabled";
    public static string LBVEnabled = "LBVEnabled";

    public static string UnityAds_ID = "UnityAds_ID";
    public static string AdMobInterstitial_ID = "AdMobInterstitial_ID";
    public static string AppLovin_ID = "AppLovin_ID";
    public static string Chartboost_ID = "Chartboost_ID";
    public static string Chartboost_SIG = "Chartboost_SIG";

    //SavedVariables
    public static string RemoveAds = "RemoveAds";
    public static string AdsCounter = "AdsCounter";
    public static string AdsPrefs = "AdsPrefs";
    public static string CB = "CB";
    public static string AL = "AL";
    public static string AM = "AM";

    public static string rateCounter = "rateCounter";
    public static string alertcounterafterno = "alertcounterafterno";
    public static string SOcounter = "SOcounter";
    public static string canRate = "canRate";

    public static string didSBRFinish = "didSBRFinish";
    public static string Lives = "Lives";
    public static string GamePlayLevelNo = "GamePlayLevelNo";

    public static string DailyRewardedAmount = "DailyRewardedAmount";

    /// <summary>
    /// These two strings drop the dailyLogin prefix and are just "savedDate" and "dayNumber", which
    /// is the text any lookup must match.
    /// </summary>
    public static string dailyLoginSavedDate = "savedDate";
    public static string dailyLoginDayNumber = "dayNumber";
    public static string recievedDailyReward = "recievedDailyReward";

    public static string ActiveMode = "ActiveMode";
    public static string NoOfRows = "NoOfRows";
    public static string NoOfColumns = "NoOfColumns";
    public static string NoOfDotsToWin = "NoOfDotsToWin";
    public static string NoOfPlayer1Wins = "NoOfPlayer1Wins";
    public static string NoOfPlayer2Wins = "NoOfPlayer2Wins";
}

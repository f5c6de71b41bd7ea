// Stand-in for the Appodeal ad SDK (AppodealAds.Unity.Api): no network. Every call goes to the
// client that the game's own AppodealAdsClientFactory returns. It is not Appodeal's code; see README.md.
using AppodealAds.Unity.Common;

namespace AppodealAds.Unity.Api
{
    public class Appodeal
    {
        public const int INTERSTITIAL = 1;
        public const int REWARDED_VIDEO = 128;

        static IAppodealAdsClient client;

        static IAppodealAdsClient Client => client ?? (client = AppodealAdsClientFactory.GetAppodealAdsClient());

        public static void setLogging(bool logging) => Client.setLogging(logging);
        public static void setRewardedVideoCallbacks(IRewardedVideoAdListener listener) => Client.setRewardedVideoCallbacks(listener);
        public static void setInterstitialCallbacks(IInterstitialAdListener listener) => Client.setInterstitialCallbacks(listener);
        public static void initialize(string appKey, int adTypes) => Client.initialize(appKey, adTypes);
        public static bool isLoaded(int adTypes) => Client.isLoaded(adTypes);
        public static bool show(int adTypes) => Client.show(adTypes);
    }

    /// <summary>Targeting data for the ad network; the setters keep the value and return the settings.</summary>
    public class UserSettings
    {
        public enum Alcohol { NEUTRAL, NEGATIVE, POSITIVE }
        public enum Smoking { NEUTRAL, NEGATIVE, POSITIVE }
        public enum Gender { OTHER, MALE, FEMALE }
        public enum Relation { DATING, SINGLE, MARRIED }
        public enum Occupation { WORK, SCHOOL, UNIVERSITY, OTHER }

        public string userId, birthday, email, interests;
        public int age;
        public Alcohol alcohol;
        public Smoking smoking;
        public Gender gender;
        public Relation relation;
        public Occupation occupation;

        /// <summary>
        /// These setters only keep the value here; in the real SDK they pass it on to the native ad
        /// library.
        /// </summary>
        public UserSettings setUserId(string value) { userId = value; return this; }
        public UserSettings setAge(int value) { age = value; return this; }
        public UserSettings setBirthday(string value) { birthday = value; return this; }
        public UserSettings setAlcohol(Alcohol value) { alcohol = value; return this; }
        public UserSettings setSmoking(Smoking value) { smoking = value; return this; }
        public UserSettings setEmail(string value) { email = value; return this; }
        public UserSettings setGender(Gender value) { gender = value; return this; }
        public UserSettings setRelation(Relation value) { relation = value; return this; }
        public UserSettings setInterests(string value) { interests = value; return this; }
        public UserSettings setOccupation(Occupation value) { occupation = value; return this; }
    }
}

namespace GoogleMobileAds.Api
{
    // Represents the different types of gender. Used when building an AdRequest.
    public enum Gender
    {
        /// <summary>
        /// Unknown is first, so default(Gender) means no gender is given.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}

namespace GoogleMobileAds.Api
{
    // Represents a location on the screen the ads will be placed.
    public enum AdPosition
    {
        /// <summary>
        /// There are only two placements. Horizontal position is not chosen here.
        /// </summary>
        Top,
        Bottom
    }
}

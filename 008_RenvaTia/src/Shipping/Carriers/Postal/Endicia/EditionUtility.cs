namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// The look the Endicia forms share with the rest of the program
    /// </summary>
    internal static class EditionUtility
    {
        /// <summary>
        /// The font the program's forms are laid out in
        /// </summary>
        public static string GetApplicationFontName() => "Tahoma";
    }
}

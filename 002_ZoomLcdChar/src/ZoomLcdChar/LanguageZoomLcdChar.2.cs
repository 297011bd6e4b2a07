namespace ZoomLcdChar
{
    #region x

    /// <summary>
    /// Display strings for the control's label and tooltips. The setters are private, so the
    /// defaults below are the only values shown.
    /// </summary>
    public sealed class LanguageZoomLcdChar
    {
        /// <summary>
        /// This text is measured to place the address value and to set the grid's top offset.
        /// </summary>
        public string Address { get; private set; } = "Address:";

        public string Clear { get; private set; } = "Clear";

        public string Fill { get; private set; } = "Fill";

        public string Inverse { get; private set; } = "Inverse";
        public string SdvigLeft { get; private set; } = "Sdvig left";

        public string SdvigUp { get; private set; } = "Sdvig up";

        public string SdvigDown { get; private set; } = "Sdvig down";

        public string SdvigRight { get; private set; } = "Sdvig right";

        public string FlipHoriz { get; private set; } = "Flip horizontal";

        public string FlipVert { get; private set; } = "Flip vertical";

        public string Copy { get; private set; } = "Copies a symbol";

        public string Cut { get; private set; } = "Cut a symbol";

        public string Paste { get; private set; } = "Paste a symbol";
    }

    #endregion
}

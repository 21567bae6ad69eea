/*
 * Plain containers for appearance settings of a screen: one general section, several button areas
 * that share one shape, and separate shapes for group categories, groups and products. Every value
 * is a string, including colours, sizes, bold flags, show flags and counts per row, so the code
 * that reads them has to parse each value itself. None of the classes has logic or defaults, so
 * any property left unset stays null.
 */
namespace JalroNia.General.Themes
{
    /// <summary>
    /// Five properties reuse buttonsTheme, so each button area (main, bottom, right, top and table
    /// list) gets its own values with the same fields.
    /// </summary>
    public class RPOSThemes
    {
        public GeneralTheme GeneralTheme { get; set; }
        public buttonsTheme ButtonsTheme { get; set; }
        public buttonsTheme bottomButtonsTheme { get; set; }
        public buttonsTheme rightButtonsTheme { get; set; }
        public buttonsTheme topButtonsTheme { get; set; }
        public buttonsTheme tableListTheme { get; set; }
        public groupCategogyTheme GroupCategogyTheme { get; set; }
        public groupTheme GroupTheme { get; set; }
        public productTheme ProductTheme { get; set; }
    }
    /// <summary>
    /// Combines colours and fonts for the whole screen, separate styling for the save button and
    /// the grid, and four show flags stored as text.
    /// </summary>
    public class GeneralTheme
    {
        public string backColor { get; set; }
        public string fontColor { get; set; }
        public string fontName { get; set; }
        public string fontSize { get; set; }
        public string fontBold { get; set; }
        public string saveButtonbackColor { get; set; }
        public string saveButtonFontColor { get; set; }
        public string gridSelectionColor { get; set; }
        public string gridFontName { get; set; }
        public string gridFontSize { get; set; }
        public string gridFontBold { get; set; }

        public string showTakeAway { get; set; }
        public string showParcel { get; set; }
        public string showDineIn { get; set; }

        public string showDelivery { get; set; }
    }
    /// <summary>
    /// The only shape with selectedBackColor; fontColorImg sits beside fontColor here and in the
    /// group and product shapes.
    /// </summary>
    public class buttonsTheme
    {
        public string backColor { get; set; }
        public string fontColor { get; set; }
        public string selectedFontColor { get; set; }
        public string selectedBackColor { get; set; }
        public string fontColorImg { get; set; }
        public string fontName { get; set; }
        public string fontSize { get; set; }
        public string fontBold { get; set; }

    }
    /// <summary>
    /// Has the same fields as groupTheme in a different order, and adds height and nosPerRow to the
    /// button fields.
    /// </summary>
    public class groupCategogyTheme
    {
        public string backColor { get; set; }
        public string fontColor { get; set; }
        public string selectedFontColor { get; set; }
        public string fontColorImg { get; set; }
        public string height { get; set; }
        public string fontName { get; set; }
        public string fontSize { get; set; }
        public string fontBold { get; set; }
        public string nosPerRow { get; set; }
    }
    public class groupTheme
    {
        public string backColor { get; set; }
        public string fontColor { get; set; }
        public string fontColorImg { get; set; }
        public string height { get; set; }
        public string selectedFontColor { get; set; }
        public string fontName { get; set; }
        public string fontSize { get; set; }
        public string fontBold { get; set; }
        public string nosPerRow { get; set; }
    }
    /// <summary>
    /// Like groupTheme but without selectedFontColor, so a selected product has no separate font
    /// colour here.
    /// </summary>
    public class productTheme
    {
        public string backColor { get; set; }
        public string fontColor { get; set; }
        public string fontColorImg { get; set; }
        public string height { get; set; }
        public string fontName { get; set; }
        public string fontSize { get; set; }
        public string fontBold { get; set; }
        public string nosPerRow { get; set; }
    }


}

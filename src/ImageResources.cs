using System.Drawing;

/// <summary>
/// The program's pictures. The art is not part of the sources, so each member answers a blank
/// placeholder of the size of what shows it.
/// </summary>
public static class ImageResources
{
    /// <summary>
    /// Sizes match what shows each image: 800x567 for pages, 500x414 for the evaluation dialog,
    /// 16x16 for icons, 139x33 for rating pictures.
    /// </summary>
    private static readonly Size PageSize = new Size(800, 567);
    private static readonly Size EvalSize = new Size(500, 414);
    private static readonly Size IconSize = new Size(16, 16);
    private static readonly Size RatingSize = new Size(139, 33);

    /// <summary>
    /// Every call builds a new, fully transparent 32-bit bitmap, so the caller owns each result and
    /// should dispose it.
    /// </summary>
    private static Image Blank(Size size)
    {
        return new Bitmap(size.Width, size.Height);
    }

    /// <summary>
    /// The properties build anew too, so two reads give two different objects.
    /// </summary>
    public static Image pbinfo1 { get { return Blank(IconSize); } }
    public static Image exe { get { return Blank(IconSize); } }
    public static Image program_background { get { return Blank(PageSize); } }

    public static Image GetHelpIcon() { return Blank(IconSize); }
    public static Image GetQuestionIcon() { return Blank(IconSize); }
    public static Image GetOptionsBackground() { return Blank(PageSize); }
    public static Image GetBackIcon() { return Blank(IconSize); }
    public static Image GetPanelBackground() { return Blank(PageSize); }
    public static Image GetEvalBackground() { return Blank(EvalSize); }
    public static Image GetEvalBackgroundGerman() { return Blank(EvalSize); }
    public static Image GetBackgroundImage() { return Blank(EvalSize); }
    public static Image GetSmiley01() { return Blank(RatingSize); }
    public static Image GetSmiley02() { return Blank(RatingSize); }
    public static Image GetSmiley03() { return Blank(RatingSize); }
    public static Image GetSmiley04() { return Blank(RatingSize); }
    public static Image GetLevelImage0() { return Blank(RatingSize); }
    public static Image GetLevelImage1() { return Blank(RatingSize); }
    public static Image GetLevelImage2() { return Blank(RatingSize); }
    public static Image GetLevelImage3() { return Blank(RatingSize); }
}

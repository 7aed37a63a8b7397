namespace ColorCab
{
    /// <summary>
    /// Page indexes of tabControlMain. tabVariations and tabInfo are left from an older layout:
    /// the variations now live on the matching page and the info page is the preferences page.
    /// </summary>
    public enum tabPages
    {
        tabPicker = 0,
        tabMatching = 1,
        tabPresets = 2,
        tabSchemes = 3,
        tabVariations = 1,
        tabInfo = 6,
        tabImagePicker = 7
    }

    /// <summary>
    /// Page indexes of tabSchemes, the panels on the right of the schemes page.
    /// </summary>
    public enum tabEClickPanels
    {
        SchemeColors = 0,
        Search = 1,
        SchemeInfo = 2,
        EditColor = 3
    }

    /// <summary>
    /// Column indexes of dgSchemeList, in the order of the scheme SELECT.
    /// </summary>
    public enum SchemeGridColumns
    {
        Id = 0,
        Name = 1,
        Description = 2,
        DateModified = 3,
        HueDescriptor = 4,
        SatDescriptor = 5,
        BriDescriptor = 6,
        DateCreated = 7
    }

    /// <summary>
    /// Rows of MatchingColorsMatrix, one for each variation panel of the matching page.
    /// </summary>
    public enum ComputingPanels
    {
        MainMono = 0,
        MainComplementary = 1,
        MainAnalogous1 = 2,
        MainAnalogous2 = 3,
        MainTriad1 = 4,
        MainTriad2 = 5,
        MainTetrad1 = 6,
        MainTetrad2 = 7,
        MainTetrad3 = 8
    }

    /// <summary>
    /// Indexes into PresetStrings, in the same order.
    /// </summary>
    public enum Presets
    {
        CssColor = 0,
        CssColorByHue = 1,
        Grays = 2,
        Wiki16 = 3,
        Wiki16byUse = 4,
        White = 5,
        Pink = 6,
        Red = 7,
        Orange = 8,
        Brown = 9,
        Yellow = 10,
        Grey = 11,
        Green = 12,
        Cyan = 13,
        Blue = 14,
        Violet = 15,
        Crayole = 16,
        CrayoleByHue = 17
    }
}

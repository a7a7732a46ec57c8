/*
 * Declares the option sets for a pie chart's slice edge colouring and shadow style, with NoEdge
 * and NoShadow as the zero values.
 */
namespace System.Drawing.PieChart
{
    public enum EdgeColorType : int
    {
        NoEdge = 0,
        SystemColor,
        SurfaceColor,
        DarkerThanSurface,
        DarkerDarkerThanSurface,
        LighterThanSurface,
        LighterLighterThanSurface,
        Contrast,
        EnhancedContrast,
        FullContrast,
    }

    public enum ShadowStyle : int
    {
        NoShadow = 0,
        UniformShadow,
        GradualShadow,
    }
}

// Accès typé aux images de Properties/Resources.resx.
using System.Resources;

namespace DraroNo.Properties;

internal static class Resources
{
    private static readonly ResourceManager resourceManager = new("DraroNo.Properties.Resources", typeof(Resources).Assembly);

    internal static Bitmap add_to_cart => (Bitmap)resourceManager.GetObject(nameof(add_to_cart))!;
    internal static Bitmap backward => (Bitmap)resourceManager.GetObject(nameof(backward))!;
    internal static Bitmap boire_verre_mini => (Bitmap)resourceManager.GetObject(nameof(boire_verre_mini))!;
    internal static Bitmap Droite_mini => (Bitmap)resourceManager.GetObject(nameof(Droite_mini))!;
    internal static Bitmap disk => (Bitmap)resourceManager.GetObject(nameof(disk))!;
    internal static Bitmap eating => (Bitmap)resourceManager.GetObject(nameof(eating))!;
    internal static Bitmap edit => (Bitmap)resourceManager.GetObject(nameof(edit))!;
    internal static Bitmap evolution_gauge => (Bitmap)resourceManager.GetObject(nameof(evolution_gauge))!;
    internal static Bitmap evolution_pointeur => (Bitmap)resourceManager.GetObject(nameof(evolution_pointeur))!;
    internal static Bitmap forward => (Bitmap)resourceManager.GetObject(nameof(forward))!;
    internal static Bitmap Gauche_mini => (Bitmap)resourceManager.GetObject(nameof(Gauche_mini))!;
    internal static Bitmap grapes => (Bitmap)resourceManager.GetObject(nameof(grapes))!;
    internal static Bitmap help => (Bitmap)resourceManager.GetObject(nameof(help))!;
    internal static Bitmap magnifier => (Bitmap)resourceManager.GetObject(nameof(magnifier))!;
    internal static Bitmap open1 => (Bitmap)resourceManager.GetObject(nameof(open1))!;
    internal static Bitmap options1 => (Bitmap)resourceManager.GetObject(nameof(options1))!;
    internal static Bitmap red_wine => (Bitmap)resourceManager.GetObject(nameof(red_wine))!;
    internal static Bitmap robot => (Bitmap)resourceManager.GetObject(nameof(robot))!;
    internal static Bitmap robot_pair => (Bitmap)resourceManager.GetObject(nameof(robot_pair))!;
    internal static Bitmap robot_vin => (Bitmap)resourceManager.GetObject(nameof(robot_vin))!;
    internal static Bitmap store => (Bitmap)resourceManager.GetObject(nameof(store))!;
    internal static Bitmap toast => (Bitmap)resourceManager.GetObject(nameof(toast))!;
    internal static Bitmap undo => (Bitmap)resourceManager.GetObject(nameof(undo))!;
}

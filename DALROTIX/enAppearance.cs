/*
 * Names the visual styles available for the application's appearance.
 */
using System.Windows.Forms;

namespace DALROTIX
{
    public enum enAppearance
    {
        XP,
        Flat,
        UltraFlat,
        Style3D,
        Office2003,
        Skin
    }
}

// Stand-in for DevExpress WinForms (not the real library): look-and-feel and skin switches.
// The stand-in draws no skins, so these only keep what they are given.
namespace DevExpress.LookAndFeel
{
    /// <summary>Keeps the chosen skin name; nothing is painted with it.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; } = "Default";
    }

    public static class LookAndFeelHelper
    {
        /// <summary>No-op: there is nothing skinned to repaint.</summary>
        public static void ForceDefaultLookAndFeelChanged()
        {
        }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>No-op: forms keep the plain Windows Forms look.</summary>
        public static void EnableFormSkins()
        {
        }
    }
}

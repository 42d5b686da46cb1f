using Ac.Mui;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ElveZo.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// Return string associated to MultiLingual (ml) code
        /// Implemented as simple method as must work without SmartBrowserMui instance (to get appointment strings)
        /// NoInlining needed because logic is based on assembly directory and so must not be inlined in caller
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            // GetExecutingAssembly names this library rather than the caller only because
            // NoInlining keeps this frame, so the lookup is tied to this library.
            return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
        }
        /// <summary>
        /// Translates every caption in the container at once; unlike GetString, no assembly or
        /// default value is passed.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            Localization.SetControlsText(container);
        }
    }
    /// <summary>
    /// This class will not be used but necessary to force to copy this DLL to Build/Execution directory by MSBuild
    /// (done only if a reference to at least one type of the DLL)
    /// </summary>
    public class SmartBrowserMuiHack
    {
    }
}

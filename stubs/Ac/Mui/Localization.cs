// Stand-in for the outside library's Ac.Mui.Localization: string tables Mui/<language>.txt (key=value lines) beside an assembly.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        private static readonly ConcurrentDictionary<string, Dictionary<string, string>> _tables =
            new ConcurrentDictionary<string, Dictionary<string, string>>();

        public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            return GetString(Assembly.GetCallingAssembly(), key, key, null, false, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), key, defaultValue, null, false, false);
        }

        // The last three arguments are accepted as the callers pass them (null, false, false); the lookup does not use them.
        public static string GetString(Assembly assembly, string key, string defaultValue, object context, bool flag1, bool flag2)
        {
            return key != null && GetTable(assembly).TryGetValue(key, out var value) ? value : defaultValue;
        }

        public static void SetControlsText(Control container)
        {
            SetControlsText(container, GetTable(container.GetType().Assembly));
        }

        private static void SetControlsText(Control container, Dictionary<string, string> table)
        {
            foreach (Control control in container.Controls)
            {
                if (!string.IsNullOrEmpty(control.Name) && table.TryGetValue(control.Name, out var text))
                {
                    control.Text = text;
                }
                SetControlsText(control, table);
            }
        }

        private static Dictionary<string, string> GetTable(Assembly assembly)
        {
            // CodeBase, not Location: a shadow-copied assembly's Location is a cache folder without the tables.
            var file = Path.Combine(Path.GetDirectoryName(new System.Uri(assembly.CodeBase).LocalPath), "Mui", Language + ".txt");
            return _tables.GetOrAdd(file, f =>
            {
                var table = new Dictionary<string, string>();
                if (File.Exists(f))
                {
                    foreach (var line in File.ReadAllLines(f))
                    {
                        var eq = line.IndexOf('=');
                        if (eq > 0)
                        {
                            table[line.Substring(0, eq)] = line.Substring(eq + 1);
                        }
                    }
                }
                return table;
            });
        }
    }
}

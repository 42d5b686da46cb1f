using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace ElveZo.Common.ExtensionMethods;

public static class DataGridExtensions
{
    /// <summary>
    /// A letter or digit key selects the next row after the selected one whose text (the value shown
    /// in the first column) starts with that character, wrapping round, and brings it into view.
    /// Other keys do nothing.
    /// </summary>
    public static void SelectRowByKeyPress(this DataGrid grid, Key key)
    {
        char c;
        if (key >= Key.A && key <= Key.Z)
            c = (char)('A' + (key - Key.A));
        else if (key >= Key.D0 && key <= Key.D9)
            c = (char)('0' + (key - Key.D0));
        else if (key >= Key.NumPad0 && key <= Key.NumPad9)
            c = (char)('0' + (key - Key.NumPad0));
        else
            return;

        var count = grid.Items.Count;
        for (var i = 1; i <= count; i++)
        {
            var item = grid.Items[(grid.SelectedIndex + i + count) % count];
            if (RowText(grid, item).StartsWith(c.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                grid.SelectedItem = item;
                grid.ScrollIntoView(item);
                return;
            }
        }
    }

    // The first column's property on the item (its SortMemberPath), or the item itself.
    private static string RowText(DataGrid grid, object item)
    {
        var path = grid.Columns.FirstOrDefault()?.SortMemberPath;
        var value = string.IsNullOrEmpty(path) ? item : item?.GetType().GetProperty(path)?.GetValue(item);
        return Convert.ToString(value) ?? string.Empty;
    }
}

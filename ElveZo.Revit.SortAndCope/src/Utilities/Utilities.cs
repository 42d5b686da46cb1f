/*
 * Reads and writes two double-valued built-in parameters of a family instance, plus one parameter
 * found by name, and shows localized warning dialogs. The setters negate the value before writing,
 * while the getters return the stored value unchanged. A pinned instance is unpinned for the write
 * and re-pinned in a finally block, so it is restored even when the write throws.
 */
using Autodesk.Revit.DB;
using System;
using System.Text;
using System.Windows.Forms;
using Ac.Mui;
using ElveZo.ElementUtils;
using Parameter = Autodesk.Revit.DB.Parameter;
using Autodesk.Revit.UI;
using ElveZo.Revit.SortAndCope.Classes;

namespace ElveZo.Revit.SortAndCope.Utilities
{
    public static class SortCopeUtilities
    {
        /// <summary>
        /// The value is negated before it is stored: h = 2.5 writes -2.5 to the parameter named by
        /// pi.ParameterName on pi.Element.
        /// </summary>
        public static void SetValue(ElveZo.Revit.SortAndCope.Classes.ParameterInfo pi, double h)
        {
            ParameterUtilsAc.SetParameterValue(pi.Element, pi.ParameterName, -h);
        }

        public static void SetStartExtension(FamilyInstance oFamilyInstance, double delta1)
        {
            // reactivar is true only when this method itself unpinned the instance, so finally
            // re-pins only in that case; an instance that was already unpinned stays unpinned.
            bool reactivar = false;
            try
            {
                if (oFamilyInstance.Pinned == true)
                {
                    // A failed unpin is swallowed and the write is still attempted.
                    try
                    {
                        oFamilyInstance.Pinned = false;
                        reactivar = true;
                    }
                    catch { }
                }
                Parameter param = ParameterUtilsAc.GetParameter(oFamilyInstance, (BuiltInParameter)(-1152359));
                // Anything other than a writable double parameter is skipped without error.
                if (param != null && param.StorageType == StorageType.Double &&
                    param.IsReadOnly == false)
                {
                    // The value is stored negated: delta1 = 0.5 becomes -0.5.
                    param.Set(-delta1);
                }
            }
            finally
            {
                if (reactivar)
                {
                    oFamilyInstance.Pinned = true;
                }
            }
        }

        public static void SetEndExtension(FamilyInstance oFamilyInstance, double delta1)
        {
            // Same pin handling and negation as SetStartExtension; only the parameter id differs.
            bool reactivar = false;
            try
            {
                if (oFamilyInstance.Pinned == true)
                {
                    try
                    {
                        oFamilyInstance.Pinned = false;
                        reactivar = true;
                    }
                    catch { }
                }
                Parameter param = ParameterUtilsAc.GetParameter(oFamilyInstance, (BuiltInParameter)(-1152360));
                if (param != null && param.StorageType == StorageType.Double &&
                    param.IsReadOnly == false)
                {
                    param.Set(-delta1);
                }
            }
            finally
            {
                if (reactivar)
                {
                    oFamilyInstance.Pinned = true;
                }
            }
        }

        /// <summary>
        /// Both ref values keep their incoming contents when the parameter is missing, not a
        /// double, or any exception occurs, so callers should preset them. The value is not
        /// negated: after SetStartExtension(x), this reads back -x.
        /// </summary>
        public static void GetStartExtension(FamilyInstance oFamilyInstance, ref string parameterName, ref double parameterValue)
        {
            try
            {
                Parameter param = ParameterUtilsAc.GetParameter(oFamilyInstance, (BuiltInParameter)(-1152359));
                if (param != null && param.StorageType == StorageType.Double)
                {
                    parameterName = param.Definition.Name;
                    parameterValue = param.AsDouble();
                }
            }
            catch { }
        }

        /// <summary>
        /// Same behavior as GetStartExtension, reading the other parameter id.
        /// </summary>
        public static void GetEndExtension(FamilyInstance oFamilyInstance, ref string parameterName, ref double parameterValue)
        {
            try
            {
                Parameter param = ParameterUtilsAc.GetParameter(oFamilyInstance, (BuiltInParameter)(-1152360));
                if (param != null && param.StorageType == StorageType.Double)
                {
                    parameterName = param.Definition.Name;
                    parameterValue = param.AsDouble();
                }
            }
            catch { }
        }
    }

    class UtilitiesSortCope
    {
        /// <summary>
        /// messageCode is a localization key, not display text; the modal box blocks until the user
        /// presses OK.
        /// </summary>
        public static void ShowMessage(string messageCode, string caption)
        {
            MessageBox.Show(Localization.GetString(messageCode), caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}

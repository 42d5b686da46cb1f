/*
 * A description attribute whose text is built on each read by placing a prefix and a postfix
 * around the result of Ac.Mui.Localization.GetString.
 */
using System.ComponentModel;

namespace ElveZo.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        string _defaultValue;
        string _postfix;
        string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue,
            string prefix, string postfix)
            : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }
        /// <summary>
        /// Passes empty prefix and postfix, so Description returns only the GetString result.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
            : this(displayNameKey, defaultValue, "", "")
        {
        }
        public override string Description
        {
            get
            {
                // DescriptionValue holds the displayNameKey that was given to the base
                // constructor.
                return _prefix + Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
            }
        }
    }
}

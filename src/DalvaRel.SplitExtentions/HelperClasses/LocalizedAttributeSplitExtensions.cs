/*
 * A description attribute whose text is built on each read by passing a stored key and default to
 * Localization.GetString, then wrapping the result in a prefix and postfix.
 */
using System.ComponentModel;
using Ac.Mui;

namespace DalvaRel.SplitExtentions.HelperClasses {
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute {
        private string _defaultValue;
        private string _postfix;
        private string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue,
            string prefix, string postfix) :
            base(displayNameKey) {
            _defaultValue = defaultValue;

            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the looked-up text unwrapped.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey,
            string defaultValue) :
            this(displayNameKey, defaultValue, "", "") { }

        /// <summary>
        /// DescriptionValue holds the key passed to the base constructor.
        /// </summary>
        public override string Description => _prefix + Localization.GetString(DescriptionValue, _defaultValue) +
                                              _postfix;
    }
}

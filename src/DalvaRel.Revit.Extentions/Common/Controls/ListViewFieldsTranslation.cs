/*
 * Turns three known group names into localized labels when the language is not English, and
 * returns any other name unchanged.
 */
using Ac.Mui;

namespace DalvaRel.Revit.Extentions.Common.Controls {
    public class ListViewFieldsTranslation {

        public static string TranslateGroupField(string value) {
            // For English the name is returned as is, without any lookup.
            if(Localization.Language == "en") {
                return value;
            }

            if(value == "Identity Data") {
                return Localization.GetString("labelIdentityData", "Identity Data.");
            }

            if(value == "Other") {
                return Localization.GetString("labelOther", "Other.");
            }

            if(value == "Graphics") {
                return Localization.GetString("labelGraphics", "Graphics.");
            }

            // Group names other than the three above, and null, come back unchanged.
            return value;
        }

    }
}

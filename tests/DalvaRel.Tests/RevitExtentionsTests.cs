using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Autodesk.Revit.DB;
using DalvaRel.Revit.Extentions.Calculate.Heating;
using DalvaRel.Revit.Extentions.Common.Controls;
using Xunit;

namespace DalvaRel.Tests;

public class RevitExtentionsTests
{
    [Fact]
    public void SorterOrdersEntriesByDefaultIndex()
    {
        var entries = new List<ListViewFieldsOrderListClass>
        {
            new(null, 0, 2, true),
            new(null, 1, 0, false),
            new(null, 2, 1, true)
        };

        entries.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { 1, 2, 0 }, entries.Select(e => e.currentIndex));
    }

    [Fact]
    public void GroupFieldsPassInEnglishAndAreTranslatedInOtherLanguages()
    {
        var saved = CultureInfo.CurrentUICulture;
        try
        {
            CultureInfo.CurrentUICulture = new CultureInfo("en-US");
            Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));

            CultureInfo.CurrentUICulture = new CultureInfo("sv-SE");
            Assert.Equal("Identity Data.", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Assert.Equal("Other.", ListViewFieldsTranslation.TranslateGroupField("Other"));
            Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
            Assert.Equal("Constraints", ListViewFieldsTranslation.TranslateGroupField("Constraints"));
        }
        finally
        {
            CultureInfo.CurrentUICulture = saved;
        }
    }

    [Fact]
    public void RadiatorSymbolInfoPrintsSymbolIdPowerAndLength()
    {
        var saved = CultureInfo.CurrentCulture;
        try
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var symbol = new Document().Add(new FamilySymbol());

            Assert.Equal("symbolId=1;Power=1.5;Length=600", new RadiatorSymbolInfo(symbol, 1.5, 600).ToString());
        }
        finally
        {
            CultureInfo.CurrentCulture = saved;
        }
    }
}

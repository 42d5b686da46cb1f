using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ElveZo.BimCore.Enums;
using ElveZo.Revit.Extentions.Common.Controls;
using ElveZo.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using Xunit;
using Utils = ElveZo.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses.AdditionalCalculatedParamInfoUtils;

namespace ElveZo.Tests.RevitExtentions
{
    // The table is Localization/Mui/de.txt; tests that switch the language share one collection.
    [Collection("Localization")]
    public class RevitExtentionsTests
    {
        [Fact]
        public void ParamInfoEntriesCarryGuidsAndCaptions()
        {
            Ac.Mui.Localization.Language = "de";
            var byConfig = Utils.ConstructByConfigurationParamInfo();
            var create = Utils.ConstructCreateSharedParamParamInfo();
            var createInfo = Utils.ConstructCreateSharedParamParameterInfo();
            var sortMark = Utils.ConstructSortMarkNumberParameterData();

            Assert.Equal((Utils.ByConfigParamGuid, "<Konfiguration mit Parameter wählen>"), (byConfig.Uid, byConfig.Name));
            Assert.Equal((Utils.CreateSharedParamGuid, "<Create New Shared Parameter>"), (create.Uid, create.Name));
            Assert.Equal((Utils.CreateSharedParamGuid, "<Create New Shared Parameter>", true, StorageType.None),
                (createInfo.Uid, createInfo.Name, createInfo.Virtual, createInfo.StorageType));
            Assert.Equal((Utils.CalculatedSortMarkParamGuid, "Sortiermarkennummer", ParameterSource.SharedParam, StorageType.Integer, true),
                (sortMark.Uid, sortMark.Name, sortMark.Source, sortMark.ParamStorageType, sortMark.IsReadOnly));

            Assert.True(byConfig.Uid.IsByConfigParam() && create.Uid.IsCreateSharedParamGuid() && sortMark.Uid.IsCalculatedSortMarkParamGuid());
            Assert.False(Utils.ByConfigParamGuid.ToLowerInvariant().IsByConfigParam());
            Assert.False(Utils.ByConfigParamGuid.IsCreateSharedParamGuid());
            Assert.False(((string)null).IsCalculatedSortMarkParamGuid());
        }

        [Fact]
        public void GroupFieldIsTranslatedOutsideEnglish()
        {
            Ac.Mui.Localization.Language = "en";
            Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Ac.Mui.Localization.Language = "de";
            Assert.Equal(new[] { "Identitätsdaten", "Other.", "Grafik", "Constraints" },
                new[] { "Identity Data", "Other", "Graphics", "Constraints" }.Select(ListViewFieldsTranslation.TranslateGroupField));
        }

        [Fact]
        public void SorterOrdersByDefaultIndex()
        {
            var list = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(null, 0, 2, true),
                new ListViewFieldsOrderListClass(null, 1, 0, false),
                new ListViewFieldsOrderListClass(null, 2, 1, true),
            };
            list.Sort(new ListViewItemSorterForDefaultIndexes());
            Assert.Equal(new[] { 1, 2, 0 }, list.Select(x => x.currentIndex));
        }
    }
}

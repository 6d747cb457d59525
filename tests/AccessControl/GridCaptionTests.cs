using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.AccessControl.MasterCard;
using Jalrevio.Enterprise.AccessControl.TimeSchedule.AccessGroup;
using Jalrevio.Enterprise.AccessControl.TimeSchedule.Holiday;
using Jalrevio.Enterprise.BaseForms;
using Xunit;

namespace Jalrevio.Tests
{
    // The register forms' grids, once localized, show the captions of their columns and hide their id columns.
    [Collection("config.xml")]
    public class GridCaptionTests : IClassFixture<AccessControlFixture>
    {
        private static ColumnsCollection Localized(BaseChildAuthActionExplorableForm form, string grid)
        {
            form.Localize(SysVariable.Localizer);
            return CardHolderTests.Field<UltraGrid>(form, grid).DisplayLayout.Bands[0].Columns;
        }

        [Fact]
        public void RegisterGridsShowCaptionsNotColumnNames()
        {
            using (var form = new RegMasterCardForm())
            {
                ColumnsCollection columns = Localized(form, "dgridMasterCard");
                Assert.Equal("Card number", columns["MSTNO"].Header.Caption);
                Assert.True(columns["CMPID"].Hidden);
            }
            using (var form = new RegHolidayForm())
            {
                ColumnsCollection columns = Localized(form, "gridHoliday");
                Assert.Equal("Holiday name", columns["HOLNAME"].Header.Caption);
                Assert.True(columns["HOLID"].Hidden);
            }
            using (var form = new RegAccessGroupForm())
            {
                ColumnsCollection columns = Localized(form, "gridCompanyDoor");
                Assert.Equal("Door name", columns["NM"].Header.Caption);
                Assert.True(columns["ID"].Hidden);
            }
        }
    }
}

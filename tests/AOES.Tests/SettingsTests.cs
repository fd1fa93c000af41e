/*
 * Round-trips config and print settings through their repositories on the live database. The
 * values read at the start are written back in finally blocks, so later tests such as the ticket
 * test see the original settings. The config tests show that UpdateFeetSetAsync writes only the
 * two tare weights, while UpdateCaseNumberSetAsync writes only DriverSetCaseNumber.
 */
using AOES.Code;
using AOES.Dto;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace AOES.Tests
{
    public class SettingsTests
    {
        [Fact]
        public async Task WeighingSettingsAreSavedAndReadBack()
        {
            var repository = new ConfigRepository();
            var before = await repository.Get();
            try
            {
                // DriverSetCaseNumber is flipped in this DTO, yet it must read back unchanged,
                // which shows that this update ignores it.
                await repository.UpdateFeetSetAsync(new ConfigDto { FeetWeight20 = 2100, FeetWeight40 = 3900, DriverSetCaseNumber = !before.DriverSetCaseNumber });
                var config = await repository.Get();
                Assert.Equal((2100, 3900, before.DriverSetCaseNumber), (config.FeetWeight20, config.FeetWeight40, config.DriverSetCaseNumber));

                await repository.UpdateCaseNumberSetAsync(new ConfigDto { DriverSetCaseNumber = true });
                Assert.True((await repository.Get()).DriverSetCaseNumber);
                await repository.UpdateCaseNumberSetAsync(new ConfigDto { DriverSetCaseNumber = false });
                config = await repository.Get();
                // The tare weights written earlier must survive the case-number update.
                Assert.Equal((2100, 3900, false), (config.FeetWeight20, config.FeetWeight40, config.DriverSetCaseNumber));
            }
            finally
            {
                // Both updates are needed to restore everything, because each one writes only its
                // own fields.
                await repository.UpdateFeetSetAsync(before);
                await repository.UpdateCaseNumberSetAsync(before);
            }
        }

        [Fact]
        public async Task APrintSettingIsEditedAndSwitched()
        {
            var repository = new PrintSetRepository();
            // Single fails the test unless exactly one print setting has the field name Remark.
            var before = repository.GetList().Single(s => s.FieldName == "Remark");
            try
            {
                var set = await repository.Get(before.Id);
                set.DisplayName = "说明";
                set.CellCoord = "B12,D12";
                Assert.Equal(1, await repository.Update(set));
                // SetState flips InUse on its own, and like Update it must report exactly one
                // affected row.
                Assert.Equal(1, await repository.SetState(set.Id, !set.InUse));

                var saved = await repository.Get(before.Id);
                Assert.Equal(("Remark", "说明", "B12,D12", !before.InUse), (saved.FieldName, saved.DisplayName, saved.CellCoord, saved.InUse));
            }
            finally
            {
                // before still holds the original display name, cells and state read at the start.
                await repository.Update(before);
            }
        }
    }
}

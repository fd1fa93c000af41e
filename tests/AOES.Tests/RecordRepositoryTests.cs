/*
 * Runs RecordRepository against the live database. Each test instance gets a random key made of
 * "T" and ten hex characters, which it uses as a number prefix or as a case number. Keyword
 * searches for that key therefore see only this instance's rows. AddRecord inserts rows with raw
 * SQL so that time and type can be set directly. Numbers strips the key from each returned number
 * and joins the suffixes in the order GetList returns them. The tests cover filtering, decoding of
 * type-1 case numbers, editing and deleting, and uniqueness of generated numbers.
 */
using AOES.Code;
using AOES.Model;
using Dapper;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace AOES.Tests
{
    public class RecordRepositoryTests
    {
        private readonly RecordRepository repository = new RecordRepository();
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own key.
        /// </summary>
        private readonly string key = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);

        private static async Task AddRecord(string number, string caseNumber, DateTime time, string normType, string state, short type = 2)
        {
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                // Every inserted row has net weight 20000, and type defaults to 2.
                await conn.ExecuteAsync("INSERT INTO record (number,time,casenumber,netweight,normtype,state,type) VALUES (@number,@time,@caseNumber,20000,@normType,@state,@type)",
                    new { number, time, caseNumber, normType, state, type });
            }
        }

        private async Task<string> Numbers(DateTime? start, DateTime? end, string normType, string state)
        {
            var list = await repository.GetList(key, start, end, normType, state);
            // A number such as key+"3" becomes "3", so the result reads like "3,2,1".
            return string.Join(",", list.Select(r => r.Number.Substring(key.Length)));
        }

        [Fact]
        public async Task GetListFiltersByKeywordTimeRangeNormTypeAndState()
        {
            var day = new DateTime(2021, 3, 4);
            await AddRecord(key + "1", "A", day.AddHours(8), "20英尺", "合格");
            await AddRecord(key + "2", "B", day.AddDays(1), "40英尺", "合格");
            await AddRecord(key + "3", "C", day.AddDays(2).AddHours(8), "40英尺", "不合格");

            // The order "3,2,1" requires newest-first results, and "全部" applies no filter for norm
            // type or state.
            Assert.Equal("3,2,1", await Numbers(null, null, "全部", "全部"));
            // Record 2 at midnight on the start day is included, while record 3 at 08:00 on the
            // end day and record 1 before the start are left out.
            Assert.Equal("2", await Numbers(day.AddDays(1), day.AddDays(2), "全部", "全部"));
            // A start without an end filters nothing here: all three records come back.
            Assert.Equal("3,2,1", await Numbers(day.AddDays(1), null, "全部", "全部"));
            Assert.Equal("1", await Numbers(null, null, "20英尺", "全部"));
            Assert.Equal("3", await Numbers(null, null, "全部", "不合格"));
            // A keyword that matches no row yields an empty list.
            Assert.Empty(await repository.GetList(key + "x", null, null, "全部", "全部"));
        }

        [Fact]
        public async Task AType1RecordsHexCaseNumberIsReadBackDecoded()
        {
            // Type 1 stores the case number as hex text, and GetList must hand it back decoded as
            // MSCU1234567.
            await AddRecord(key, "4D53435531323334353637", DateTime.Now, "20英尺", "合格", 1);
            Assert.Equal("MSCU1234567", (await repository.GetList(key, null, null, "全部", "全部")).Single().CaseNumber);
        }

        [Fact]
        public async Task ARecordIsEditedAndDeleted()
        {
            // Insert assigns the number, which is then used as the keyword to fetch the stored row
            // and its Id.
            var saved = await repository.Insert(new RecordModel { CaseNumber = key, GrossWeight = 30000, TareWeight = 3800, NetWeight = 26200, NormType = "40英尺", State = "合格" });
            var record = (await repository.GetList(saved.Number, null, null, "全部", "全部")).Single();
            record.NormType = "20英尺";
            record.TareWeight = 2200;
            record.NetWeight = 27800;
            record.Censor = "检测站";
            record.Operator = "admin";
            // Update reports the count of affected rows, so it must be exactly 1.
            Assert.Equal(1, await repository.Update(record));

            // Filtering on 20英尺 proves that the changed norm type was stored.
            var edited = (await repository.GetList(key, null, null, "20英尺", "全部")).Single();
            Assert.Equal((2200, 27800, "检测站", "admin"), (edited.TareWeight, edited.NetWeight, edited.Censor, edited.Operator));
            Assert.Equal(1, await repository.Delete(record.Id));
            Assert.Empty(await repository.GetList(key, null, null, "全部", "全部"));
        }

        [Fact]
        public async Task NewNumbersRepeatNoneAfterADeleteOrWhenSavedAtOnce()
        {
            // Every save uses the key as its case number, so a keyword search finds all of them.
            Func<Task<RecordModel>> save = () => repository.Insert(new RecordModel { CaseNumber = key, NormType = "20英尺", State = "合格" });
            var first = await save();
            await save();
            // Two saves, one delete and eight concurrent saves leave 9 rows, so 9 distinct numbers
            // means none repeated.
            await repository.Delete((await repository.GetList(first.Number, null, null, "全部", "全部")).Single().Id);
            await Task.WhenAll(Enumerable.Range(0, 8).Select(i => save()));

            var numbers = (await repository.GetList(key, null, null, "全部", "全部")).Select(r => r.Number).ToList();
            Assert.Equal(9, numbers.Distinct().Count());
        }
    }
}

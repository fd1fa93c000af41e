/*
 * Runs one shared insert, update and delete scenario against each list repository, handing in
 * per-model delegates that build a row and read its id and name. It checks that names stay unique,
 * with a clash returning -1 instead of a row count. Driver codes get a separate check for
 * uniqueness and lookup.
 */
using AOES.Code;
using AOES.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace AOES.Tests
{
    public class ListRepositoryTests
    {
        /// <summary>
        /// Shared source of driver codes, which must be unique, so each driver row gets a random
        /// one.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// Insert, a clashing insert, update (own name, another row's name) and delete, read back through GetList.
        /// </summary>
        private static async Task InsertUpdateDelete<T>(Func<string, int, T> make, Func<T, int> id, Func<T, string> name,
            Func<T, Task<int>> insert, Func<T, Task<int>> update, Func<int, Task<int>> delete, Func<Task<List<T>>> getList)
        {
            // Random 12-character names keep repeated runs from meeting rows left by earlier ones.
            string a = Guid.NewGuid().ToString("N").Substring(0, 12), b = Guid.NewGuid().ToString("N").Substring(0, 12);
            Assert.Equal(1, await insert(make(a, 0)));
            Assert.Equal(-1, await insert(make(a, 0)));
            Assert.Equal(1, await insert(make(b, 0)));
            var rows = await getList();
            // Ids come back only through GetList, so the rows are found by their unique names.
            int idA = id(rows.Single(r => name(r) == a)), idB = id(rows.Single(r => name(r) == b));

            // Saving a row under its own name is not a clash and returns 1.
            Assert.Equal(1, await update(make(a, idA)));
            // Giving row A the name b, which row B holds, is refused with -1.
            Assert.Equal(-1, await update(make(b, idA)));
            Assert.Equal(1, await update(make(a + "x", idA)));
            Assert.Contains(await getList(), r => id(r) == idA && name(r) == a + "x");

            Assert.Equal(1, await delete(idB));
            Assert.DoesNotContain(await getList(), r => id(r) == idB);
        }

        [Fact]
        public Task DeviceRepositoryKeepsNamesUnique()
        {
            var repository = new DeviceRepository();
            return InsertUpdateDelete((n, i) => new DeviceModel { Id = i, Name = n, Ip = "127.0.0.1", Port = 6000 }, d => d.Id, d => d.Name,
                repository.Insert, repository.Update, repository.Delete, repository.GetList);
        }

        [Fact]
        public Task CensorRepositoryKeepsNamesUnique()
        {
            var repository = new CensorRepository();
            return InsertUpdateDelete((n, i) => new CensorModel { Id = i, Name = n }, c => c.Id, c => c.Name,
                repository.Insert, repository.Update, repository.Delete, repository.GetList);
        }

        [Fact]
        public Task ClientRepositoryKeepsNamesUnique()
        {
            var repository = new ClientRepository();
            return InsertUpdateDelete((n, i) => new ClientModel { Id = i, Name = n }, c => c.Id, c => c.Name,
                repository.Insert, repository.Update, repository.Delete, repository.GetList);
        }

        [Fact]
        public Task DriverRepositoryKeepsNamesUnique()
        {
            var repository = new DriverRepository();
            // Code is drawn at random from 100000 upward because Insert refuses a code already
            // used, as DriverCodesAreUniqueAndFindTheDriver shows.
            return InsertUpdateDelete((n, i) => new DriverModel { Id = i, Name = n, Code = random.Next(100000, int.MaxValue) }, d => d.Id, d => d.Name,
                repository.Insert, repository.Update, repository.Delete, repository.GetList);
        }

        [Fact]
        public Task OperatorRepositoryKeepsNamesUnique()
        {
            var repository = new OperatorRepository();
            return InsertUpdateDelete((n, i) => new OperatorModel { Id = i, Name = n, Pwd = "1", Role = 1, Time = DateTime.Now }, o => o.Id, o => o.Name,
                repository.Insert, repository.Update, repository.Delete, repository.GetList);
        }

        [Fact]
        public async Task DriverCodesAreUniqueAndFindTheDriver()
        {
            var repository = new DriverRepository();
            int code = random.Next(100000, int.MaxValue);
            string name = Guid.NewGuid().ToString("N").Substring(0, 12);
            Assert.Equal(1, await repository.Insert(new DriverModel { Code = code, Name = name }));
            Assert.Equal(-1, await repository.Insert(new DriverModel { Code = code, Name = name + "x" }));
            Assert.Equal(name, (await repository.Get(code)).Name);
            // -code is negative, and codes here are only drawn from 100000 up, so no driver has
            // it.
            Assert.Null(await repository.Get(-code));
        }
    }
}

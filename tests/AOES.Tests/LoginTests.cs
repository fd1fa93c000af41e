/*
 * Checks that the default admin logs in with 123456, gets the role name 管理员 and is refused with
 * another password, and that a new operator's password is matched case-sensitively.
 */
using AOES.Code;
using AOES.Model;
using System;
using System.Threading.Tasks;
using Xunit;

namespace AOES.Tests
{
    public class LoginTests
    {
        [Fact]
        public async Task DefaultAdministratorLogsInOnlyWithItsPassword()
        {
            var repository = new OperatorRepository();
            var admin = await repository.Get("admin", "123456");
            Assert.Equal("admin", admin.Name);
            Assert.Equal("管理员", admin.RoleName);
            Assert.Null(await repository.Get("admin", "wrong"));

            string name = Guid.NewGuid().ToString("N").Substring(0, 12);
            await repository.Insert(new OperatorModel { Name = name, Pwd = "p2new", Role = 1 });
            Assert.NotNull(await repository.Get(name, "p2new"));
            // P2NEW differs from the stored p2new only in case.
            Assert.Null(await repository.Get(name, "P2NEW"));
        }
    }
}

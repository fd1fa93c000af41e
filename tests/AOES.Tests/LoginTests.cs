using AOES.Code;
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
        }
    }
}

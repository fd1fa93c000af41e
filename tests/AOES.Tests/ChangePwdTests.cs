/*
 * Checks through OperatorRepository that saving an operator with a new password lets its name log
 * in with it, keeps its id, TrueName and role, and refuses the old password.
 */
using AOES.Code;
using AOES.Model;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace AOES.Tests
{
    public class ChangePwdTests
    {
        [Fact]
        public async Task AChangedPasswordLogsInAndTheOldOneNoLonger()
        {
            var repository = new OperatorRepository();
            // A fresh random name keeps reruns from clashing with rows left earlier, since Insert
            // refuses a name that is already used.
            string name = Guid.NewGuid().ToString("N").Substring(0, 12);
            await repository.Insert(new OperatorModel { Name = name, TrueName = "张三", Pwd = "old", Role = 1 });
            int id = (await repository.GetList()).Single(o => o.Name == name).Id;

            var user = await repository.Get(id);
            user.Pwd = "new";
            Assert.Equal(1, await repository.Update(user));

            var login = await repository.Get(name, "new");
            Assert.Equal((id, "张三", 1), (login.Id, login.TrueName, login.Role));
            Assert.Null(await repository.Get(name, "old"));
        }
    }
}

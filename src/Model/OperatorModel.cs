/*
 * One operator login account, with password, role number and creation time.
 */
using System;

namespace AOES.Model
{
    public class OperatorModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string TrueName { get; set; }
        public string Pwd { get; set; }
        public DateTime Time { get; set; }
        public int Role { get; set; }
        /// <summary>
        /// Role 1 shows as 普通用户 (ordinary user); every other value shows as 管理员 (administrator).
        /// </summary>
        public string RoleName => Role == 1 ? "普通用户" : "管理员";
    }
}

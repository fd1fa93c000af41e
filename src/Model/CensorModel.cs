/*
 * Holds one inspector row from the censor table: id, name and insertion time.
 */
using System;

namespace AOES.Model
{
    public class CensorModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime Time { get; set; }
    }
}

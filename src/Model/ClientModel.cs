/*
 * Holds one client row: its database id, name, and the time it was added.
 */
using System;

namespace AOES.Model
{
    public class ClientModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime Time { get; set; }
    }
}

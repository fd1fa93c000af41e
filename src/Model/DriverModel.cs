/*
 * One scale operator row; the repository keeps both Code and Name unique.
 */
using System;

namespace AOES.Model
{
    public class DriverModel
    {
        public int Id { get; set; }
        public int Code { get; set; }
        public string Name { get; set; }
        public DateTime Time { get; set; }
    }
}

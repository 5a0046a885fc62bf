// Framework: what the server returns for a saved record: its id and time stamp.
using System;

namespace DataTransfer.DTO
{
    public class IdentificadorDTO
    {
        public int Id { get; set; }
        public DateTime? TimeStamp { get; set; }
    }
}

// Framework: what the server answers to a save: the record's id and its new time stamp.
namespace DataTransfer.DTO
{
    public class IdentificadorDTO
    {
        public int Id { get; set; }
        public byte[] TimeStamp { get; set; }
    }
}

// Framework: what the server hands back after a save: the record's id and its new version stamp.
namespace DataTransfer.DTO
{
    public class IdentificadorDTO
    {
        public int Id { get; set; }
        public byte[] TimeStamp { get; set; }
    }
}

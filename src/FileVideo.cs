/*
 * Video details attached to a File through FileId; the embed value, time, credit names and capture
 * are all stored as strings.
 */
namespace CALVARA.Entity
{
    public class FileVideo
    {
        public int FileId { get; set; }
        public string Embed { get; set; }
        public string Time { get; set; }
        public string Director { get; set; }
        public string Writer { get; set; }
        public string Editor { get; set; }
        public string Capture { get; set; }
    
        public virtual File File { get; set; }
    }
}

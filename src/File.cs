namespace CALVARA.Entity
{
    /// <summary>
    /// A file in a category, with its content item; audio and video details join it by FileId.
    /// </summary>
    public class File
    {
        public int Id { get; set; }
        public int CategoryId { get; set; }
    
        public virtual Category Category { get; set; }
        public virtual Item Item { get; set; }
        public virtual FileAudio FileAudio { get; set; }
        public virtual FileVideo FileVideo { get; set; }
    }
}

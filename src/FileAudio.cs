/*
 * Holds audio details attached to a file: an author, lyrics, a time, a bit rate, embed text and a
 * reference to the File object. All values are stored exactly as given, with no parsing or
 * validation.
 */
namespace CALVARA.Entity
{
    public class FileAudio
    {
        /// <summary>
        /// FileId and the File reference are set separately. Changing one does not update the
        /// other, so callers must keep them matching.
        /// </summary>
        private  int fileId;
        private  string author;
        private  string lyrics;
        /// <summary>
        /// Time and BitRate are strings, not numbers. Any arithmetic on them needs parsing first.
        /// </summary>
        private  string time;
        private  string bitRate;
        private  string embed;
        private  File file;

        public int FileId
        {
            get { return this.fileId; }
            set { this.fileId = value; }
        }

        public string Author
        {
            get { return this.author; }
            set { this.author = value; }
        }

        public string Lyrics
        {
            get { return this.lyrics; }
            set { this.lyrics = value; }
        }

        public string Time
        {
            get { return this.time; }
            set { this.time = value; }
        }

        public string BitRate
        {
            get { return this.bitRate; }
            set { this.bitRate = value; }
        }

        public string Embed
        {
            get { return this.embed; }
            set { this.embed = value; }
        }

        public virtual File File
        {
            get { return this.file; }
            set { this.file = value; }
        }
    }
}

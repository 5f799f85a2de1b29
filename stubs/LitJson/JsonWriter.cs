// Stand-in for LitJson (the JSON library the game ships): a writer of JSON text with LitJson's pretty-print settings.
using System.IO;
using System.Text;

namespace LitJson
{
    public class JsonWriter
    {
        internal readonly TextWriter writer;

        public int IndentValue { get; set; }
        public bool PrettyPrint { get; set; }

        public JsonWriter() : this(new StringBuilder())
        {
        }

        public JsonWriter(StringBuilder sb) : this(new StringWriter(sb))
        {
        }

        public JsonWriter(TextWriter writer)
        {
            this.writer = writer;
            IndentValue = 4;
        }

        public override string ToString()
        {
            return writer.ToString();
        }
    }
}

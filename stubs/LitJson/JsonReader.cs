// Stand-in for LitJson (the JSON library the game ships): a reader over JSON text, read whole by JsonMapper.
using System.IO;

namespace LitJson
{
    public class JsonReader
    {
        internal readonly TextReader reader;

        public JsonReader(string json_text)
        {
            reader = new StringReader(json_text);
        }

        public JsonReader(TextReader reader)
        {
            this.reader = reader;
        }
    }
}

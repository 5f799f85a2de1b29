// Stand-in for LitJson (the JSON library the game ships): the error thrown for text that is not valid JSON.
using System;

namespace LitJson
{
    public class JsonException : Exception
    {
        public JsonException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}

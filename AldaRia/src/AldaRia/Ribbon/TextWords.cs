/*
 * Holds one word of a text with its split string, position, length and boolean flags; it has no
 * JSON attributes.
 */
using System.Net.Http;
using AldaRia.Data;
using Serilog;
namespace AldaRia.Ribbon
{
    public class TextWords
    {
        public string word { get; set; }
        public string split { get; set; }
        public int pos { get; set; }
        public int len { get; set; }
        public bool ignore { get; set; }
        public bool eos { get; set; }
        public bool eop { get; set; }
    }

}

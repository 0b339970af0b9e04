/*
 * Text writer that accepts writes and discards them, reporting Encoding.Default as its encoding.
 */
using System.IO;
using System.Text;
using System.Web;

namespace JaltaVex.Common
{
    public class DebugTextWriter : TextWriter
    {
        public override void Write(char[] buffer, int index, int count)
        {
        }
        public override void Write(string value)
        {
        }
        public override Encoding Encoding { get { return Encoding.Default; } }
    }
}

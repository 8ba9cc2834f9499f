// Stand-in for the Windows Script runtime's Scripting.FileSystemObject, which these machines
// lack: it opens a text file (creating it when asked) and reads it line by line.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Scripting {

    [ProgId("Scripting.FileSystemObject")]
    public class FileSystemObject {
        // IOMode is 1 (reading), the only mode that Module1 asks for.
        public TextStream OpenTextFile(string FileName, int IOMode, bool Create) {
            Console.WriteLine("files: open " + FileName);
            return new TextStream(new StreamReader(new FileStream(FileName, Create ? FileMode.OpenOrCreate : FileMode.Open, FileAccess.Read)));
        }
    }

    public class TextStream {
        private StreamReader _Reader;

        public TextStream(StreamReader Reader) {
            _Reader = Reader;
        }

        // At the end of the file the line is "", as the Windows object gives it.
        public string ReadLine() {
            string line = _Reader.ReadLine() ?? "";
            Console.WriteLine("files: read \"" + line + "\"");
            return line;
        }
    }
}
